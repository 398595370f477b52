// Stand-in for Unity's engine: level loading, quitting, input, time, screen, quality levels and resources.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Application
    {
        /// <summary>Host side: the level last loaded by index (-1 when by name); level 0 is the first scene.</summary>
        public static int loadedLevel { get; internal set; }

        /// <summary>Host side: the level last loaded by name (null when by index).</summary>
        public static string loadedLevelName { get; internal set; }

        /// <summary>Host side: whether the game asked to quit.</summary>
        public static bool quitRequested { get; internal set; }

        public static void LoadLevel(int index) => LoadLevelAsync(index);

        public static void LoadLevel(string name) => LoadLevelAsync(name);

        public static AsyncOperation LoadLevelAsync(int index) => SceneManagement.SceneManager.Queue(new AsyncOperation { level = index });

        public static AsyncOperation LoadLevelAsync(string name) => SceneManagement.SceneManager.Queue(new AsyncOperation { levelName = name });

        public static void Quit() => quitRequested = true;
    }

    public enum KeyCode
    {
        Tab = 9,
        Alpha1 = 49,
        Alpha2 = 50,
        Alpha3 = 51,
    }

    /// <summary>What the host presses or sets holds for the next frame only.</summary>
    public static class Input
    {
        static readonly HashSet<string> keys = new HashSet<string>(), buttons = new HashSet<string>();
        static readonly HashSet<int> mouseButtons = new HashSet<int>();
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        internal static (float x, float y)? click;

        public static bool GetKeyDown(string name) => keys.Contains(name);

        public static bool GetKeyDown(KeyCode key) => keys.Contains(Name(key));

        public static bool GetMouseButtonDown(int button) => mouseButtons.Contains(button);

        public static bool GetButtonDown(string buttonName) => buttons.Contains(buttonName);

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float value) ? value : 0f;

        public static void PressKey(string name) => keys.Add(name);

        public static void PressKey(KeyCode key) => keys.Add(Name(key));

        public static void PressButton(string buttonName) => buttons.Add(buttonName);

        public static void PressMouseButton(int button) => mouseButtons.Add(button);

        /// <summary>A left click at a point of the screen, in GUI coordinates (from the top left).</summary>
        public static void Click(float x, float y)
        {
            mouseButtons.Add(0);
            click = (x, y);
        }

        public static void SetAxis(string axisName, float value) => axes[axisName] = value;

        internal static void Clear()
        {
            keys.Clear();
            buttons.Clear();
            mouseButtons.Clear();
            axes.Clear();
            click = null;
        }

        static string Name(KeyCode key) => key >= KeyCode.Alpha1 ? ((char)key).ToString() : key.ToString().ToLowerInvariant();
    }

    public static class Time
    {
        internal static double now;

        /// <summary>The frame's length in seconds, set by the host.</summary>
        public static float deltaTime { get; set; } = 0.02f;
    }

    public static class Screen
    {
        public static int width { get; } = 1024;

        public static int height { get; } = 768;
    }

    public static class QualitySettings
    {
        internal static int level = 3;

        /// <summary>The quality levels of a new project.</summary>
        public static string[] names => new[] { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };

        public static int GetQualityLevel() => level;

        public static void SetQualityLevel(int index, bool applyExpensiveChanges) => level = index;
    }

    public static class Resources
    {
        /// <summary>The art is missing, so every load gives a blank placeholder of the type asked for.</summary>
        public static Object Load(string path, Type systemTypeInstance)
        {
            Object placeholder = (Object)Activator.CreateInstance(systemTypeInstance);
            placeholder.name = path;
            return placeholder;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>The current scene; scenes are not written, so a loaded level starts empty.</summary>
    public static class SceneManager
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<AsyncOperation> loads = new List<AsyncOperation>();

        internal static AsyncOperation Queue(AsyncOperation load)
        {
            loads.Add(load);
            return load;
        }

        /// <summary>At the end of the frame: the first load let through ends the scene, but for what DontDestroyOnLoad keeps.</summary>
        internal static void LoadPending()
        {
            AsyncOperation load = loads.FirstOrDefault(l => l.allowSceneActivation);
            if (load == null)
                return;
            loads.Remove(load);
            load.isDone = true;
            Application.loadedLevel = load.level;
            Application.loadedLevelName = load.levelName;
            foreach (GameObject gameObject in objects.Where(o => !o.kept).ToList())
                gameObject.Remove();
        }
    }
}
