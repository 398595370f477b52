using UnityEngine;
using System.Collections;

[System.Serializable]
public class trigger : MonoBehaviour {

	public GameObject scare;
	public bool played;
	public bool trig;
	// Use this for initialization
	public void Start () {
		played = false;
		scare.GetComponent<Renderer>().enabled = false;
	}
	 
	/// <summary>
	/// Any collider fires this, not just the Player; the scare shows for 3 seconds, then its object
	/// is destroyed. played keeps it to the first entry.
	/// </summary>
	public IEnumerator OnTriggerEnter(Collider other){

		if (played) yield break;
		played = true;
		trig = true;
		scare.GetComponent<Renderer>().enabled = true;
		yield return new WaitForSeconds (3);
		Destroy (scare.gameObject);

	}

	// Update is called once per frame
	public void Update () {
		
	}
	
}
