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
        if (Input.GetMouseButtonDown(1)) image.enabled = false;
        // Checked after the right-click hide, so once nasao is set the image stays shown.
        if (nasao) image.enabled = true;
        if (ugasi) Application.Quit();
    }
    
    public virtual void OnTriggerEnter (UnityEngine.Collider other)
    {
        if (other.tag == "Player") nasao = true;
    }
    
    public virtual void OnTriggerExit (UnityEngine.Collider other)
    {
        if (other.tag == "Player") ugasi = true;
    }
    
    public virtual void Main ()
    {
    }
}
