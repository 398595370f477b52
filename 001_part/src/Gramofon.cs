/*
 * Plays the attached AudioSource while a Player-tagged collider is inside this trigger.
 */
using UnityEngine;

public class Gramofon : MonoBehaviour
{
	
	public AudioSource zvuk;
	bool pressed;
	int i;

	void Start()
	{
		pressed = false;
		// Replaces any Inspector-assigned source with the one on this object.
		zvuk = GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {
		 
	}
	void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player")
		{	
			pressed = true;
			zvuk.Play();
		}
	
	}
	void OnTriggerExit(Collider other)
	{
		if (other.tag == "Player")
		{	
			zvuk.Stop();
		}	
	}
}
