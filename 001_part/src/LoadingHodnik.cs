/*
 * Switches to a named scene immediately when this object starts.
 */
using UnityEngine;

public class LoadingHodnik : MonoBehaviour
{
    void Start()
    {
        Application.LoadLevel("hodnik");
    }
    void Update()
    {
    }

}
