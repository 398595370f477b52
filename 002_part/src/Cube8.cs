/*
 * Swaps two objects when a collider tagged Cube8 enters this trigger: the next Update activates
 * thisObj, deactivates destroyed and plays the AudioSource. thisObj starts inactive.
 */
using System;
using UnityEngine;

[Serializable]
public class Cube8 : MonoBehaviour
{
    public GameObject thisObj;
    public GameObject destroyed;
    public bool nasao;
    public AudioSource zvuk;
    public virtual void Start ()
    {
        thisObj.active = false;
        // Replaces any Inspector value with the AudioSource on this same GameObject.
        zvuk = GetComponent<AudioSource>();
    }
    
    public virtual void Update ()
    {
        // Cleared once done, so the sound starts once and plays on.
        if (nasao)
        {
            thisObj.active = true;
            destroyed.active = false;
            zvuk.Play();
            nasao = false;
        }
    }
    
    public virtual void OnTriggerEnter (Collider other)
    {
        if (other.tag == "Cube8") nasao = true;
    }
}
