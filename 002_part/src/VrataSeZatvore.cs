using UnityEngine;

[System.Serializable]
public class VrataSeZatvore : MonoBehaviour {
	public GameObject vrata;
	// Use this for initialization
	public void Start () {
		vrata.active = false;
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
	/// <summary>
	/// vrata starts hidden and appears when the Player enters this trigger.
	/// </summary>
	public void OnTriggerEnter(Collider other){
		if (other.tag == "Player") {
			vrata.active = true;
		} 
	}
	
}
