using UnityEngine;

[System.Serializable]
public class leftmousebutton : MonoBehaviour {
	
	
	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		// Any left click loads the scene at build index 3.
		if (Input.GetMouseButtonDown (0)) {                 
			Application.LoadLevel (3);                                             
		}
	}
	
}
