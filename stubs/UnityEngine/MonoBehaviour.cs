// Stand-in for the engine's MonoBehaviour and player loop: Awake when the component comes alive, Start
// before its first Update, Update/LateUpdate/OnGUI once a frame, coroutines pumped each frame, and
// destroys deferred to the end of the frame. The Host (stubs/Host) drives PlayerLoop.Frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public partial class MonoBehaviour : Behaviour
    {
        private bool awoken, started;
        private List<Coroutine> coroutines = new List<Coroutine>();

        internal void ResetLifecycle()
        {
            awoken = started = false;
            coroutines = new List<Coroutine>();
        }

        internal void AwakeOnce()
        {
            if (awoken || destroyed) return;
            awoken = true;
            PlayerLoop.Live.Add(this);
            Call("Awake");
            if (enabled) Call("OnEnable");
        }

        internal void StartOnce()
        {
            if (started) return;
            started = true;
            Call("Start");
        }

        internal void Pump()
        {
            foreach (Coroutine c in coroutines.ToArray())
                if (!c.Step()) coroutines.Remove(c);
        }

        internal object Call(string method)
        {
            for (Type t = GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m == null) continue;
                try
                {
                    object result = m.Invoke(this, null);
                    if (result is IEnumerator routine) StartCoroutine(routine);
                    return result;
                }
                catch (TargetInvocationException e)
                {
                    // Like the engine: an exception in a message is logged and the frame goes on.
                    Debug.LogException(e.InnerException);
                    return null;
                }
            }
            return null;
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine c = new Coroutine(routine);
            coroutines.Add(c);
            if (!c.Step()) coroutines.Remove(c);
            return c;
        }

        public void StopCoroutine(Coroutine routine) => coroutines.Remove(routine);

        public void StopAllCoroutines() => coroutines.Clear();

        /// <summary>
        /// Invoke runs as a coroutine, so StopAllCoroutines cancels it and disabling the behaviour
        /// pauses it; the engine keeps an Invoke pending through both.
        /// </summary>
        public void Invoke(string methodName, float time) => StartCoroutine(Delayed(methodName, time));

        private IEnumerator Delayed(string methodName, float time)
        {
            yield return new WaitForSeconds(time);
            Call(methodName);
        }

        public static void print(object message) => Debug.Log(message);
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        private readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        private float waitUntil;

        internal Coroutine(IEnumerator routine) => stack.Push(routine);

        internal bool Done => stack.Count == 0;

        // Runs the routine to its next yield; false once it has finished.
        internal bool Step()
        {
            if (Time.time < waitUntil) return true;
            while (stack.Count > 0)
            {
                IEnumerator top = stack.Peek();
                if (!top.MoveNext()) { stack.Pop(); continue; }
                switch (top.Current)
                {
                    case IEnumerator nested: stack.Push(nested); continue;
                    case WaitForSeconds wait: waitUntil = Time.time + wait.seconds; return true;
                    case Coroutine other when !other.Done: stack.Push(WaitFor(other)); return true;
                }
                // Any other yielded value, WaitForEndOfFrame included, resumes at the next frame's
                // pump; the engine resumes WaitForEndOfFrame at the end of the same frame.
                return true;
            }
            return false;
        }

        private static IEnumerator WaitFor(Coroutine other)
        {
            while (!other.Done) yield return null;
        }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public static class PlayerLoop
    {
        internal static readonly List<MonoBehaviour> Live = new List<MonoBehaviour>();
        private static readonly List<Object> pendingDestroy = new List<Object>();

        public static int FrameCount { get; private set; }

        /// <summary>One frame: Start where due, Update, coroutines, LateUpdate, OnGUI, then the deferred destroys.</summary>
        public static void Frame()
        {
            StartPending();
            // FixedUpdate runs exactly once per frame here, straight after every Update; the
            // engine calls it on its own fixed timestep before Update, zero or several times in
            // one frame.
            foreach (string message in new[] { "Update", "FixedUpdate" })
                foreach (MonoBehaviour mb in Live.ToArray())
                    if (mb && mb.isActiveAndEnabled) mb.Call(message);
            // Coroutines of a disabled behaviour pause here until it is enabled again; in the
            // engine, disabling the component leaves them running, and only deactivating its
            // GameObject or destroying it stops them.
            foreach (MonoBehaviour mb in Live.ToArray())
                if (mb && mb.isActiveAndEnabled) mb.Pump();
            foreach (string message in new[] { "LateUpdate", "OnGUI" })
                foreach (MonoBehaviour mb in Live.ToArray())
                    if (mb && mb.isActiveAndEnabled) mb.Call(message);
            EndFrame();
            Time.Advance();
            FrameCount++;
        }

        /// <summary>Runs Start on every live behaviour that has not started yet.</summary>
        public static void StartPending()
        {
            foreach (MonoBehaviour mb in Live.ToArray())
                if (mb && mb.isActiveAndEnabled) mb.StartOnce();
        }

        public static void EndFrame()
        {
            Object[] due = pendingDestroy.ToArray();
            pendingDestroy.Clear();
            foreach (Object o in due) DestroyNow(o);
        }

        internal static void QueueDestroy(Object obj)
        {
            if (obj) pendingDestroy.Add(obj);
        }

        internal static void DestroyNow(Object obj)
        {
            if (!obj) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform) DestroyNow(child.gameObject);
                foreach (Component c in go.components.ToArray()) DestroyNow(c);
                go.transform.Detach();
                GameObject.All.Remove(go);
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour mb)
                {
                    // OnDestroy is sent without an OnDisable before it; the engine calls OnDisable
                    // first on an enabled, active behaviour.
                    mb.Call("OnDestroy");
                    Live.Remove(mb);
                }
                if (c is not Transform) c.gameObject.components.Remove(c);
            }
            obj.destroyed = true;
        }
    }
}
