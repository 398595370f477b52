// Stand-in for Unity's engine, host side: the player loop that runs the scene's behaviours frame by frame.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        internal static readonly List<Object> destroyQueue = new List<Object>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static int frameCount;

        /// <summary>Runs frames in Unity's order: Awake and Start the first time, Update, coroutines, OnGUI, then the end of the frame.</summary>
        public static void RunFrame(int count = 1)
        {
            for (int i = 0; i < count; i++)
            {
                frameCount++;
                Time.now += Time.deltaTime;
                // Objects made during the frame run from the next one.
                List<MonoBehaviour> behaviours = SceneManager.objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
                foreach (MonoBehaviour behaviour in behaviours.Where(b => Runs(b) && !b.awoken).ToList())
                {
                    behaviour.awoken = true;
                    behaviour.Call("Awake", null);
                }
                foreach (MonoBehaviour behaviour in behaviours.Where(b => Runs(b) && !b.started).ToList())
                {
                    behaviour.started = true;
                    behaviour.Call("Start", null);
                }
                // Only Update is sent; Unity also calls FixedUpdate and LateUpdate, which never
                // run here.
                Send(behaviours, "Update");
                foreach (Coroutine coroutine in coroutines.ToList())
                    if (!coroutine.owner.destroyed && coroutine.Ready && !coroutine.Step())
                        coroutines.Remove(coroutine);
                GUI.BeginPass();
                // OnGUI runs once a frame here, while Unity calls it several times a frame, once
                // for each GUI event such as layout, repaint and input.
                Send(behaviours, "OnGUI");
                EndFrame();
            }
        }

        /// <summary>Host side: an empty level 0 with nothing pressed, at time 0.</summary>
        public static void Reset()
        {
            SceneManager.objects.ToList().ForEach(o => o.Remove());
            SceneManager.loads.Clear();
            destroyQueue.Clear();
            coroutines.Clear();
            Input.Clear();
            GUI.BeginPass();
            frameCount = 0;
            Time.now = 0;
            Time.deltaTime = 0.02f;
            QualitySettings.level = 3;
            Application.loadedLevel = 0;
            Application.loadedLevelName = null;
            Application.quitRequested = false;
        }

        static bool Runs(MonoBehaviour behaviour) => behaviour.enabled && !behaviour.destroyed && behaviour.gameObject.activeInHierarchy;

        static void Send(List<MonoBehaviour> behaviours, string message)
        {
            foreach (MonoBehaviour behaviour in behaviours)
                if (Runs(behaviour))
                    behaviour.Call(message, null);
        }

        static void EndFrame()
        {
            foreach (Object target in destroyQueue.ToList())
                if (target is GameObject gameObject)
                    gameObject.Remove();
                else if (target is Component component && !component.destroyed)
                {
                    component.destroyed = true;
                    component.gameObject.components.Remove(component);
                }
            destroyQueue.Clear();
            SceneManager.LoadPending();
            coroutines.RemoveAll(c => c.owner.destroyed);
            Input.Clear();
        }
    }
}
