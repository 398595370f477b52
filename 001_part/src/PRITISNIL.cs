/*
 * Loads the scene at build index 3 each time the L key is pressed.
 */
using UnityEngine;

public class PRITISNIL : MonoBehaviour
{
    void Start()
    {
    }
    void Update()
    {
        if (Input.GetKeyDown("l"))
        {
            Application.LoadLevel(3);
        }
    }
}
