using UnityEngine;

[System.Serializable]
public class cao : MonoBehaviour {
	
	
	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		
	}
	
	/// <summary>
	/// Application.Quit has no effect in the editor; only a build closes.
	/// </summary>
	public void OnTriggerEnter(Collider other){
		if (other.tag == "Player") {
			Application.Quit();
		}
	}
	
}
