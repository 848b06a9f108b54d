// Stand-in for Unity's player loop: EngineHost (the host drives frames), Time, coroutines and yield instructions.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace UnityEngine
{
    public static class EngineHost
    {
        // One frame: Start, Update, coroutines and Invoke timers, pending Destroy.
        public static void Step(float deltaTime)
        {
            Time.Advance(deltaTime);
            while (EngineLoop.mainThread.TryDequeue(out Action a)) Try(a);
            EngineLoop.behaviours.RemoveAll(b => b.destroyed);
            MonoBehaviour[] list = EngineLoop.behaviours.ToArray();
            foreach (MonoBehaviour b in list) if (Live(b) && !b.started) { b.started = true; b.Send("Start"); }
            // A frame here sends only Start and Update; Unity also calls FixedUpdate, LateUpdate
            // and OnGUI, which this step never sends.
            foreach (MonoBehaviour b in list) if (Live(b) && b.started) b.Send("Update");
            EngineLoop.RunCoroutines();
            EngineLoop.RunInvokes();
            var due = EngineLoop.pendingDestroy.Where(p => p.at <= Time.time).ToList();
            EngineLoop.pendingDestroy.RemoveAll(due.Contains);
            foreach (var p in due) Object.DestroyNow(p.obj);
        }

        // Steps frames in real time until Application.Quit, until() or the timeout (real seconds, 0 = none).
        public static void Run(float frameSeconds = 1f / 60, Func<bool> until = null, float timeoutSeconds = 0)
        {
            var clock = Stopwatch.StartNew();
            double last = -frameSeconds;
            while (!Application.quitRequested && (until == null || !until()) && (timeoutSeconds <= 0 || clock.Elapsed.TotalSeconds < timeoutSeconds))
            {
                double now = clock.Elapsed.TotalSeconds;
                Step((float)Math.Min(now - last, 1.0 / 3));
                last = now;
                double rest = frameSeconds - (clock.Elapsed.TotalSeconds - now);
                if (rest > 0) Thread.Sleep(TimeSpan.FromSeconds(rest));
            }
            if (!Application.quitRequested) return;
            foreach (MonoBehaviour b in EngineLoop.behaviours.ToArray()) if (!b.destroyed && b.awoken) b.Send("OnApplicationQuit");
        }

        // Destroys every object and clears the loop, scenes, Time and the quit flag.
        public static void Reset()
        {
            foreach (GameObject go in GameObject.live.ToArray()) if (go.transform.parent == null) Object.DestroyNow(go);
            foreach (GameObject go in GameObject.live.ToArray()) Object.DestroyNow(go);
            EngineLoop.behaviours.Clear();
            EngineLoop.coroutines.Clear();
            EngineLoop.invokes.Clear();
            EngineLoop.pendingDestroy.Clear();
            while (EngineLoop.mainThread.TryDequeue(out _)) { }
            Time.Reset();
            Application.quitRequested = false;
            Debug.unityLogger.logEnabled = true;
            Debug.unityLogger.filterLogType = LogType.Log;
            EngineLoop.resetHooks?.Invoke();
        }

        static bool Live(MonoBehaviour b) => !b.destroyed && b.awoken && b.go.activeInHierarchy;

        internal static void Try(Action a)
        {
            try { a(); } catch (Exception e) { Debug.LogException(e); }
        }
    }

    internal static class EngineLoop
    {
        internal class Invocation { public MonoBehaviour owner; public string method; public float at; }
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static readonly List<(Object obj, float at)> pendingDestroy = new List<(Object, float)>();
        // Work handed over from other threads (e.g. finished web requests), run at the start of the next frame.
        internal static readonly ConcurrentQueue<Action> mainThread = new ConcurrentQueue<Action>();
        internal static Action resetHooks;

        internal static void RunCoroutines()
        {
            foreach (Coroutine c in coroutines.ToArray()) if (!c.done && c.Ready()) c.Advance();
            coroutines.RemoveAll(c => c.done);
        }

        internal static void RunInvokes()
        {
            foreach (Invocation i in invokes.ToArray())
            {
                if (i.owner.destroyed) { invokes.Remove(i); continue; }
                if (i.at > Time.time || !invokes.Remove(i)) continue;
                if (!i.owner.Send(i.method)) Debug.LogError($"Trying to Invoke method: {i.owner.GetType().Name}.{i.method} couldn't be called.");
            }
        }
    }

    /// <summary>
    /// Holds only deltaTime, time and frameCount, all moved by the step's deltaTime; Unity's Time
    /// also has timeScale and unscaled and realtime clocks, so nothing here (WaitForSeconds
    /// included) can be slowed or paused by a time scale.
    /// </summary>
    public static class Time
    {
        public static float deltaTime { get; private set; }
        public static float time { get; private set; }
        public static int frameCount { get; private set; }

        internal static void Advance(float dt)
        {
            frameCount++;
            deltaTime = dt;
            time += dt;
        }

        internal static void Reset()
        {
            deltaTime = time = 0;
            frameCount = 0;
        }
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object wait;
        internal float resumeAt;
        internal int frame;
        internal bool done;

        internal bool Ready()
        {
            if (frame >= Time.frameCount) return false;
            switch (wait)
            {
                case WaitForSeconds _: return Time.time >= resumeAt;
                case Coroutine c: return c.done;
                case AsyncOperation op: return op.isDone;
                default: return true;
            }
        }

        // Runs the routine (and nested IEnumerators, which include CustomYieldInstructions) up to its next wait.
        internal void Advance()
        {
            while (!done)
            {
                if (stack.Count == 0) { done = true; break; }
                IEnumerator e = stack.Peek();
                bool more;
                try { more = e.MoveNext(); }
                catch (Exception ex) { Debug.LogException(ex); done = true; break; }
                if (!more) { stack.Pop(); continue; }
                object y = e.Current;
                if (y is IEnumerator nested) { stack.Push(nested); continue; }
                wait = y;
                frame = Time.frameCount;
                if (y is WaitForSeconds ws) resumeAt = Time.time + ws.seconds;
                break;
            }
        }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public virtual void Reset() { }
    }

    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> predicate;
        public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting => !predicate();
    }

    /// <summary>
    /// Only isDone and completed exist here; Unity's AsyncOperation also has progress, priority and
    /// allowSceneActivation.
    /// </summary>
    public class AsyncOperation : YieldInstruction
    {
        Action<AsyncOperation> onCompleted;
        public bool isDone { get; private set; }

        public event Action<AsyncOperation> completed
        {
            add { if (isDone) value(this); else onCompleted += value; }
            remove { onCompleted -= value; }
        }

        // Thread-safe: the operation becomes done (and completed is raised) at the start of the next frame.
        internal void MarkDone() => EngineLoop.mainThread.Enqueue(Complete);

        // Marks the operation done and raises completed; main thread only.
        internal void Complete()
        {
            if (isDone) return;
            isDone = true;
            onCompleted?.Invoke(this);
        }
    }
}
