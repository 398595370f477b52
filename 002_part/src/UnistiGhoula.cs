using UnityEngine;

[System.Serializable]
public class UnistiGhoula : MonoBehaviour {

	public GameObject gameObj;
	public bool nasao;
	// Use this for initialization
	public void Start () {
		nasao = false;
	}
	
	// Update is called once per frame
	public void Update () {
		if (nasao) {
			Destroy(gameObj);
		}
	}

	public void OnTriggerEnter(Collider other){
		if (other.tag == "Player") {
			nasao = true;
		}
	}
	
}
