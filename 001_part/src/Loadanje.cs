/*
 * Starts loading a named scene in the background with activation held back, and lets it switch in
 * as soon as a collider tagged Player enters this trigger.
 */
using UnityEngine;
using System.Collections;

public class Loadanje : MonoBehaviour
{
    private bool isDone;
    private AsyncOperation async;
    private bool nasao;

    // Use this for initialization
    void Start () {
        // The coroutine is started by its name as a string, so renaming the method without
        // updating this string breaks the lookup.
        StartCoroutine("Pocetak"); 
        
    }
	
	// Update is called once per frame
	void Update () {
        
    
    }
    IEnumerator Pocetak()
    {

        async = Application.LoadLevelAsync("moderan stan");
        async.allowSceneActivation = false;
        yield return async;

    }
    void SwitchScene()
    {
        if (nasao && async != null)
        {
            async.allowSceneActivation = true;
        }

    }
    void OnTriggerEnter(Collider other)
    {
        
        if (other.tag == "Player")

        {

            async.allowSceneActivation = true;
        }
    }
 
}
