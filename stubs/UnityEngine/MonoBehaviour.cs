// Stand-in for Unity's engine: behaviours, their messages and their coroutines.
using System.Collections;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public Coroutine StartCoroutine(string methodName) => (Coroutine)Call(methodName, null);

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(this, routine);
            if (coroutine.Step())
                PlayerLoop.coroutines.Add(coroutine);
            return coroutine;
        }

        public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);

        /// <summary>Calls a message method found by name, whatever its access; one that returns IEnumerator runs as a coroutine.</summary>
        internal object Call(string methodName, object value)
        {
            MethodInfo method = null;
            for (System.Type type = GetType(); method == null && type != typeof(MonoBehaviour); type = type.BaseType)
                method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length <= 1);
            if (method == null)
                return null;
            object[] arguments = method.GetParameters().Length == 0 ? null : new[] { value };
            object result = method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, arguments, null);
            return result is IEnumerator routine ? StartCoroutine(routine) : result;
        }

        internal override Component Copy()
        {
            MonoBehaviour copy = (MonoBehaviour)base.Copy();
            copy.awoken = copy.started = false;
            return copy;
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>A level load; the switch waits while allowSceneActivation is false.</summary>
    public class AsyncOperation : YieldInstruction
    {
        internal int level = -1;
        internal string levelName;

        public bool allowSceneActivation { get; set; } = true;

        public bool isDone { get; internal set; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        readonly IEnumerator routine;
        object waitingFor;
        int frame;
        double resumeAt;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        /// <summary>null waits a frame, WaitForSeconds its time (to a tenth of a millisecond), an AsyncOperation until it is done.</summary>
        internal bool Ready => waitingFor is AsyncOperation operation
            ? operation.isDone
            : PlayerLoop.frameCount > frame && Time.now >= resumeAt - 1e-4;

        /// <summary>Runs up to the next yield; false once the routine has ended.</summary>
        internal bool Step()
        {
            if (!routine.MoveNext())
                return false;
            waitingFor = routine.Current;
            frame = PlayerLoop.frameCount;
            resumeAt = Time.now + (waitingFor is WaitForSeconds wait ? wait.seconds : 0f);
            return true;
        }
    }
}
