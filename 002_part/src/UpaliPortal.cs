using UnityEngine;

[System.Serializable]
public class UpaliPortal : MonoBehaviour {
	public GameObject thisObj;
	public GameObject skull;
	public GameObject sok;
	public GameObject tanjir;

	// Use this for initialization
	public void Start () {
		thisObj.active = false;
	}
	
	// Update is called once per frame
	public void Update () {
		// Needs skull, sok and tanjir active together; nothing here turns the portal back off.
		if (skull.active == true && sok.active == true && tanjir.active == true) {
			thisObj.active = true;
		}
	}
	
}
