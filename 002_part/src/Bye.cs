using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Bye : MonoBehaviour
{
    public Image image;
    public bool nasao;
    public bool ugasi;
    public virtual void Start ()
    {
        // Start resets both flags, overriding any values set in the Inspector.
        image.enabled = false;
        nasao = false;
        ugasi = false;
    }
    
    public virtual void Update ()
    {
        // A right click hides the image and clears nasao, so it stays hidden until the player
        // enters again.
        if (Input.GetMouseButtonDown(1)) image.enabled = nasao = false;
        if (nasao) image.enabled = true;
        if (ugasi) Application.Quit();
    }
    
    public virtual void OnTriggerEnter (Collider other)
    {
        if (other.tag == "Player") nasao = true;
    }
    
    public virtual void OnTriggerExit (Collider other)
    {
        if (other.tag == "Player") ugasi = true;
    }
}
