/*
 * Preloads a named scene with activation held back. Once a collider tagged Player enters this
 * trigger, Update releases the hold so the scene switches in when loading completes.
 */
using UnityEngine;
using System.Collections;

public class portalZaDungeone : MonoBehaviour
{
    private bool nasao;
   private AsyncOperation async;

    // Use this for initialization
	void Start () {
        StartCoroutine(Loading());
	}
	
	// Update is called once per frame
	void Update () {
        if (nasao)
        {
            async.allowSceneActivation = true;
        }
	}
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            nasao = true;
        }
    }
    IEnumerator Loading()
    {

        async= Application.LoadLevelAsync("scene3");
        async.allowSceneActivation = false;
        yield return async;



    }
}
