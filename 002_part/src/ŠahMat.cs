/*
 * When a Queen-tagged collider enters the trigger, destroys vrata, then on the next Update plays
 * the attached AudioSource, hides kraljica and shows picka once per entry.
 */
using UnityEngine;

[System.Serializable]
public class ŠahMat : MonoBehaviour {
	public GameObject vrata;
	public bool nasao;
	public GameObject kraljica;
	public GameObject picka;
	public AudioSource item;
	// Use this for initialization
	public void Start () {
		nasao = false;
		item = GetComponent<AudioSource>();
		picka.active = false;
	}
	
	// Update is called once per frame
	public void Update () {
		if (nasao) {
			item.Play ();
			kraljica.active = false;
			picka.active = true;
			// Clearing the flag stops the sound from restarting every frame.
			nasao = false;
		}

	}
	public void OnTriggerEnter(Collider other){
			if (other.tag == "Queen") {
				Destroy (vrata);
                nasao = true;
			}
	}
	
}
