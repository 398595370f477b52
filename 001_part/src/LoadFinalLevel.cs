/*
 * Preloads a named scene in the background at start and holds back its activation. Once a collider
 * tagged Player leaves this trigger, every later frame lets the loaded scene switch in.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
public class LoadFinalLevel : MonoBehaviour
{
    private AsyncOperation async;
    private bool nasao;
  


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
    IEnumerator Loading()
    {
        
       async =Application.LoadLevelAsync("zadnja jebena scena");
        async.allowSceneActivation = false;
        // Yielding the operation keeps the coroutine alive until the load finishes, which cannot
        // happen while activation is still held back.
        yield return async;



    }
    

    void OnTriggerExit(Collider other)
    {
        
        
            if (other.tag == "Player")

            {
                nasao = true;
            }

        
    }
}
