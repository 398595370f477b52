using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[System.Serializable]
public class sacekaj : MonoBehaviour {

	public Image image;
	public Image image1;
	public Image image2;
	public bool ready;
	// Use this for initialization
	public void Start () {
		// ready must be set in the Inspector; it is checked only at start.
		if (ready) 
			StartCoroutine(Kita());
	}
	
	// Update is called once per frame
	public void Update () {
	}
	public IEnumerator Kita () {
		yield return new WaitForSeconds(0.002f);
		image1.enabled = true;
		ready = false;
	}
	
}
