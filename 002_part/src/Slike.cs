/*
 * Enables image when the player enters this trigger and forces image1 and image2 off on each frame
 * while inside. Leaving clears sanji, but Update then changes nothing, so image stays enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class Slike : MonoBehaviour {

    public Image image;
    public Image image1;
    public Image image2;
    public bool sanji = false;
	// Use this for initialization
	void Start () {
        sanji = false;
        // All three images start hidden.
        image.enabled = false;
        image1.enabled = false;
        image2.enabled = false;
    }
	
	// Update is called once per frame
	void Update () {
        if (sanji)
        {
            image.enabled = true;
            image1.enabled = false;
            image2.enabled = false;
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            sanji = true;
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            sanji = false;
        }
    }
}
