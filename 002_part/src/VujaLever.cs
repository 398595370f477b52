/*
 * After a Player-tagged collider enters the trigger, each later E press plays the attached
 * AudioSource, turns on both animation components and destroys vuja.
 */
using UnityEngine;

[System.Serializable]
public class VujaLever : MonoBehaviour {
	public Animator anim;
	public Animation anima;
	public bool nasao;
	public bool brat;
	public GameObject vuja;
	public AudioSource zvuk;

	public void Start () {
		brat = false;
		zvuk = GetComponent<AudioSource>();
		nasao = false;
		anim.enabled = false;
		anima.enabled = false;
	}
	public void Update () {
		if (nasao) {
			// Setting brat makes OnTriggerEnter ignore later entries, and nasao is never cleared,
			// so E still works after leaving.
			brat = true;
			if (Input.GetKeyDown ("e")) {
				zvuk.Play ();
				anim.enabled = true;
				anima.enabled = true;
				Destroy (vuja);
			}
		}
	}
	public void OnTriggerEnter(Collider other){
		if (brat == false && other.tag == "Player") {
			nasao = true;
		}
	}
	
}
