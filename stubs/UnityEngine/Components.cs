// Stand-in for Unity's engine: components whose state the host reads; no sound or picture is made.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        double startedAt;

        public bool isPlaying { get; private set; }

        /// <summary>How far the clip has played, in seconds; Play starts it again from 0.</summary>
        public float time => isPlaying ? (float)(Time.now - startedAt) : 0f;

        public void Play()
        {
            isPlaying = true;
            startedAt = Time.now;
        }

        public void Stop() => isPlaying = false;
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> parameters = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) => parameters[name] = value;

        public bool GetBool(string name) => parameters.TryGetValue(name, out bool value) && value;
    }

    public class Animation : Behaviour
    {
    }

    public class Renderer : Behaviour
    {
    }

    public class Collider : Behaviour
    {
    }

    public class Canvas : Behaviour
    {
    }

    public class Texture : Object
    {
    }

    public class GUISkin : Object
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        /// <summary>
        /// The menu name is ignored here; in Unity it sets where the script is listed in the
        /// editor's Add Component menu.
        /// </summary>
        public AddComponentMenu(string menuName)
        {
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
    }

    public class Image : Behaviour
    {
    }

    public class Button : Behaviour
    {
    }
}
