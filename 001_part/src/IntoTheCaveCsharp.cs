/*
 * Preloads the scene pecinja in the background from Start but holds its activation; a
 * Player-tagged collider entering this trigger releases the hold so the loaded scene switches in.
 */
using UnityEngine;
using System.Collections;

public class IntoTheCaveCsharp : MonoBehaviour
{
	bool isDone;  
	
	AsyncOperation async;
	
	bool nasao;
	
	void Start()
	{
		StartCoroutine("Pocetak");		
    
		
	}
		
	// Update is called once per frame
	void Update () {
		
	}
	
	IEnumerator Pocetak()
	{
		async = Application.LoadLevelAsync("pecinja");
		// Keeps the finished load waiting until activation is allowed.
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
