/*
 * On a Player entry, plays zvuk and shows kita and ghoul for 0.6 seconds, with kita blinking off
 * and on in 0.2-second steps, then sets laz so later entries do nothing.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class VujaSmeta : MonoBehaviour {
	public GameObject kita;
	public GameObject ghoul;
	public bool laz;
	public AudioSource zvuk;
	// Use this for initialization
	public void Start () {
		laz = false;
		kita.active = false;
		ghoul.active = false;
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
	public IEnumerator OnTriggerEnter(Collider other){
		if (laz == false && other.tag == "Player") {
			zvuk.Play ();
			kita.active = true;
			ghoul.active = true;
			yield return new WaitForSeconds (0.2F);
			kita.active = false;
			yield return new WaitForSeconds (0.2F);
			kita.active = true;
			yield return new WaitForSeconds (0.2F);
			kita.active = false;
			ghoul.active = false;
			// This is set only at the end, so a second entry within those 0.6 seconds starts an
			// overlapping run.
			laz = true;
		}
	}
}
