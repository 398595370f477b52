using UnityEngine;

[System.Serializable]
public class protrc : MonoBehaviour {
	public GameObject ghoul;
	public bool nasao;
	// Use this for initialization
	public void Start () {
		// ghoul starts hidden and stays shown once the Player has entered.
		nasao = false;
		ghoul.active = false;
	}
	
	// Update is called once per frame
	public void Update () {
		if (nasao) {
			ghoul.active = true;
		}
	}

	public void OnTriggerEnter(Collider other){
		if (other.tag == "Player") {
			nasao = true;
		}
	}
	
}
