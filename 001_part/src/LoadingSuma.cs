/*
 * Switches to a named scene immediately when this object starts.
 */
using UnityEngine;

public class LoadingSuma : MonoBehaviour {
    void Start()
    {
        Application.LoadLevel("puzzlescena");
    }
    void Update()
    {
    }
}
