using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine is one scene for the whole process, as Unity's is.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays the host: builds what a scene would hold, sends the triggers, presses the keys and runs frames.</summary>
public abstract class Scene
{
    protected Scene() => PlayerLoop.Reset();

    protected static GameObject Obj(string name = "obj") => new GameObject(name);

    protected static T Make<T>() where T : Component, new() => Obj(typeof(T).Name).AddComponent<T>();

    /// <summary>A script by its type, on an object that also holds an AudioSource, as most of the scripts ask.</summary>
    protected static dynamic Add(Type script)
    {
        GameObject holder = Obj(script.Name);
        holder.AddComponent<AudioSource>();
        return typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(holder, null);
    }

    protected static Text Text() => Make<Text>();

    protected static Image Image() => Make<Image>();

    protected static Collider Tagged(string tag) => new GameObject(tag) { tag = tag }.AddComponent<Collider>();

    protected static Collider Player() => Tagged("Player");

    protected static void Enter(Component script, Collider other) => script.gameObject.SendMessage("OnTriggerEnter", other);

    protected static void Exit(Component script, Collider other) => script.gameObject.SendMessage("OnTriggerExit", other);

    protected static void Frame(int count = 1) => PlayerLoop.RunFrame(count);

    protected static void Press(string key)
    {
        Input.PressKey(key);
        Frame();
    }

    protected static AudioSource Sound(Component script) => script.GetComponent<AudioSource>();

    protected static void Gone(UnityEngine.Object target) => Assert.True(target == null, target?.name + " should be destroyed");

    protected static void Present(UnityEngine.Object target) => Assert.False(target == null, "should not be destroyed");

    /// <summary>A frame on, the sound has gone on playing rather than started again.</summary>
    protected static void PlaysOn(AudioSource sound)
    {
        Frame();
        Assert.True(sound.time > 0f, "the sound should play on, not start again");
    }
}
