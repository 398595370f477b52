/*
 * Shows the text for two seconds after each Escape press.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class CantQuitNow : MonoBehaviour
{
    public Text text;
    public virtual void Start ()
    {
        text.enabled = false;
    }
    
    public virtual void Update ()
    {
        if (Input.GetButtonDown("Escape")) StartCoroutine_Auto(Ker());
    }
    
    public virtual IEnumerator Ker ()
    {
        // Still true here, since a coroutine runs up to its first yield within the Update call
        // that starts it.
        if (Input.GetButtonDown("Escape"))
        {
            text.enabled = true;
            yield return new WaitForSeconds(2);
            text.enabled = false;
        }
    }
}
