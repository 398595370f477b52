/*
 * Loads the scene at build index 1 synchronously as soon as this object starts. The
 * background-load coroutine, the timed image reveals and the single-image enable methods run only
 * when something else starts or calls them. Update lets activation go ahead whenever an async load
 * exists.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LoadingScreen : MonoBehaviour
{
    public Image image;
    public Image image1;
    public Image image2;
    public string levelToLoad;
    private AsyncOperation async;

    void Update()
    {
        if (async != null)
        {
            async.allowSceneActivation = true;
        }
    }
    void Awake()
    {
       

    }
    void Start()
    {
        Application.LoadLevel(1);
    }
    IEnumerator Pocetak()
    {
        
        async =Application.LoadLevelAsync(1);
        async.allowSceneActivation = false;
        yield return async;
    }
    IEnumerator Slike()
    {
        // Each wait is three seconds, so the second image appears three seconds after the
        // coroutine starts and the third after six.
        yield return new WaitForSeconds(3f);
        image1.enabled = true;
        yield return new WaitForSeconds(3f);
        image2.enabled = true;
    }
    void slika1()
    {
        image1.enabled = true;
    }
    void slika2()
    {
        image2.enabled = true;
    }
    void Please()
    {
        image1.enabled = true;
    }
    void FixedUpdate()
    {
    }
}
