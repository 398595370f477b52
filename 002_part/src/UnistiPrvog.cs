using UnityEngine;

[System.Serializable]
public class UnistiPrvog : MonoBehaviour {

	public GameObject prvi;
	public bool nasao;
	// Use this for initialization
	public void Start () {
		nasao = false;
	}
	
	// Update is called once per frame
	public void Update () {
		if (nasao) {
			prvi.active = false;
		}
	}

	/// <summary>
	/// Only Zombie-tagged objects count; nothing here clears the flag again.
	/// </summary>
	public void OnTriggerEnter(Collider other){
		if (other.tag == "Zombie") {
			nasao = true;
		}
	}
	
}
