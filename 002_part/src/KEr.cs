/*
 * Keeps its game object alive across scene loads and repeats this every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class KEr : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		DontDestroyOnLoad(gameObject);
	}
}
