/*
 * Shows a prompt while a Player-tagged collider is inside this trigger, and pressing E during that
 * time loads the scene at build index 3; leaving hides the prompt.
 */
using UnityEngine;
using UnityEngine.UI;
public class Krevet : MonoBehaviour {
bool player;
AsyncOperation async;
public Text text;
	// Use this for initialization
	void Start () {
		player = false;
		text.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	if(player) 
	{
		text.enabled = true; //bitno
			if (Input.GetKeyDown("e"))
			{
				Application.LoadLevel(3);
			}
		}
	}
	void OnTriggerEnter(Collider other)
	{	
		if (other.tag == "Player") 
		{
			player = true;
		}
		
	}
	void OnTriggerExit(Collider other)
	{
		if (other.tag == "Player")
		{
			player = false;
			text.enabled = false;
		}
	}
}
