/*
 * Destroys both flame objects in the first Update after a collider tagged Player enters the
 * trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class DestroyFlame : MonoBehaviour
{
    public GameObject flame;
    public GameObject flame1;
    public bool usao;
    public virtual void Start ()
    {
        // Starts false even if set in the Inspector, so only a Player entry leads to destruction.
        usao = false;
    }
    
    public virtual void Update ()
    {
        if (usao)
        {
            Destroy(flame);
            Destroy(flame1);
        }
    }
    
    public virtual void OnTriggerEnter (Collider other)
    {
        if (other.tag == "Player") usao = true;
    }
}
