/*
 * Sets a flag when a collider tagged Player enters the trigger, and Update then loads the scene
 * named pecinja.
 */
using System;
using UnityEngine;

[Serializable]
public class BossFight : MonoBehaviour
{
    public bool nasao;
    public virtual void Start ()
    {
    }
    
    public virtual void Update ()
    {
        if (nasao) Application.LoadLevel("pecinja");
    }
    
    public virtual void OnTriggerEnter (Collider other)
    {
        if (other.tag == "Player") nasao = true;
    }
}
