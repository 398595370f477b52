using UnityEngine;
using UnityEngine.UI;

public class PressTab : MonoBehaviour
{
    public Text text;

    // Use this for initialization
    void Start()
    {
        // The hint shows from scene start; the first Tab press hides it for good.
        text.enabled = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Tab))
            text.enabled = false;
    }
}
