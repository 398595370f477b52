/*
 * Shows image once a Player-tagged collider enters the trigger, and when a Player leaves, hides it
 * and destroys gameObj.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class jumpScare : MonoBehaviour {

	public Image image;
	public bool nasao;
	public bool unisti;
	public GameObject gameObj;
	// Use this for initialization
	public void Start () {
		nasao = false;
		unisti = false;
		image.enabled = false;
	}
	
	// Update is called once per frame
	public void Update () {
		if (nasao) {
			image.enabled = true;
		}
		// This runs after the nasao check, so once both flags are true the image ends each frame
		// disabled.
		if (unisti) {
			image.enabled = false;
			Destroy(gameObj);
		}

	}
	public void OnTriggerEnter (Collider other) {
		if (other.tag == "Player") {
			nasao = true;
		}
	}
	public void OnTriggerExit (Collider other) {
		if (other.tag == "Player") {
			unisti = true;
		}
	}
	
}
