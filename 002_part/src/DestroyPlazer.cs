/*
 * Loads the scene at build index 3 when a Player-tagged collider enters.
 */
using System;
using UnityEngine;

[Serializable]
public class DestroyPlazer : MonoBehaviour
{
    public virtual void OnTriggerEnter (Collider other)
    {
        if (other.tag == "Player") Application.LoadLevel(3);
    }
}
