// Replacement for DOTween's core: tweens, sequences, eases, loops and callbacks, advanced every frame
// over engine time by a hidden "[DOTween]" object's Update.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening
{
    public delegate void TweenCallback();

    // Same order (and so the same numbers) as DOTween's, since callers cast numbers to it.
    public enum Ease
    {
        Unset, Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic,
        InQuart, OutQuart, InOutQuart, InQuint, OutQuint, InOutQuint, InExpo, OutExpo, InOutExpo, InCirc, OutCirc, InOutCirc,
        InElastic, OutElastic, InOutElastic, InBack, OutBack, InOutBack, InBounce, OutBounce, InOutBounce,
        Flash, InFlash, OutFlash, InOutFlash
    }

    public enum LoopType { Restart, Yoyo, Incremental }
    public enum UpdateType { Normal, Late, Fixed, Manual }
    public enum RotateMode { Fast, FastBeyond360, WorldAxisAdd, LocalAxisAdd }

    public static class DOTween
    {
        static readonly List<Tween> tweens = new List<Tween>();
        static DOTweenComponent host;

        /// <summary>
        /// Init only makes sure the host exists and returns nothing, unlike DOTween, whose Init
        /// takes settings and returns an object for chaining further settings.
        /// </summary>
        public static void Init() => EnsureHost();

        public static Sequence Sequence() => Add(new Sequence());

        public static Tweener To(DOGetter<int> getter, DOSetter<int> setter, int endValue, float duration) =>
            Add(Tweener.Make(getter, setter, endValue, duration, (a, b, t) => (int)Math.Round(a + (b - a) * (double)t), null));

        public static Tweener To(DOGetter<long> getter, DOSetter<long> setter, long endValue, float duration) =>
            Add(Tweener.Make(getter, setter, endValue, duration, (a, b, t) => (long)Math.Round(a + (b - a) * (double)t), null));

        // A "virtual" tween: no getter, the setter receives every value from startValue to endValue.
        public static Tweener To(DOSetter<float> setter, float startValue, float endValue, float duration) =>
            Add(Tweener.Make(() => startValue, setter, endValue, duration, (a, b, t) => a + (b - a) * t, null));

        internal static T Add<T>(T t) where T : Tween
        {
            EnsureHost();
            tweens.Add(t);
            return t;
        }

        static void EnsureHost()
        {
            if (host) return;
            // The old host was destroyed (the engine was reset): the tweens of that world go with it.
            if ((object)host != null) tweens.Clear();
            var go = new GameObject("[DOTween]");
            UnityEngine.Object.DontDestroyOnLoad(go);
            host = go.AddComponent<DOTweenComponent>();
        }

        internal static void Tick(float deltaTime)
        {
            foreach (Tween t in tweens.ToArray())
            {
                if (!t.active || t.parent != null) continue;
                if (t.target is UnityEngine.Object o && o == null) { t.Kill(); continue; }
                if (!t.playing || (t.completed && t.position >= t.FullDuration)) continue;
                t.Goto(t.position + deltaTime * t.timeScale);
            }
            tweens.RemoveAll(t => !t.active || t.parent != null);
        }
    }

    internal class DOTweenComponent : MonoBehaviour
    {
        /// <summary>
        /// Every tween advances here with Time.deltaTime, so this stub has no late, fixed or manual
        /// updates and no tweens independent of the time scale, all of which DOTween offers.
        /// </summary>
        void Update() => DOTween.Tick(Time.deltaTime);
    }

    public abstract class Tween
    {
        public float timeScale = 1f;
        internal object target;
        internal Sequence parent;
        internal float delay, duration, position;
        internal int loops = 1, stepsDone, loopIndex = -1;
        internal LoopType loopType;
        internal Ease ease = Ease.OutQuad;
        internal bool autoKill = true, isFrom, playing = true, active = true, initialized, started, completed;
        internal TweenCallback onStart, onUpdate, onStepComplete, onComplete, onKill;

        internal virtual float Duration => duration;
        internal float FullDuration => loops < 0 ? float.PositiveInfinity : delay + Duration * loops;

        // Reads the start values (first time the tween is reached, or at From()).
        internal virtual void Startup() { }
        // t is the eased progress of the current loop (Incremental loops add the loop index).
        internal abstract void Apply(float t);
        internal virtual void Killed() { }

        /// <summary>
        /// Play and Pause return nothing, unlike DOTween, where they return the tween so calls can
        /// be chained.
        /// </summary>
        public void Play() => playing = true;
        public void Pause() => playing = false;

        public void Restart()
        {
            if (!active) return;
            Goto(0);
            stepsDone = 0;
            completed = false;
            playing = true;
        }

        public void Kill(bool complete = false)
        {
            if (!active) return;
            if (complete && loops >= 0) Goto(FullDuration);
            if (!active) return;
            active = false;
            Killed();
            onKill?.Invoke();
        }

        float Eval(int loop, float frac)
        {
            if (loopType == LoopType.Yoyo && loop % 2 == 1) frac = 1 - frac;
            float t = Eases.Evaluate(ease, frac);
            return loopType == LoopType.Incremental ? t + loop : t;
        }

        // Moves the tween to time p (delay included), applying values and firing callbacks on the way.
        internal void Goto(float p)
        {
            bool before = p < 0; // a sequence has not reached this tween yet
            p = Math.Min(Math.Max(p, 0), FullDuration);
            bool backward = p < position;
            // Nothing changes (e.g. a finished tween inside a running sequence): leave its values alone.
            if (p == position && started && !before) return;
            position = p;
            float a = p - delay;
            if (before || a < 0)
            {
                if (backward && initialized) { loopIndex = -1; Apply(Eval(0, 0)); }
                return;
            }
            if (!initialized) { initialized = true; Startup(); }
            if (!started) { started = true; onStart?.Invoke(); }
            float d = Duration;
            bool end = loops >= 0 && a >= d * loops;
            int loop = end ? loops - 1 : d > 0 ? (int)(a / d) : 0;
            float frac = end || d <= 0 ? 1 : a / d - loop;
            // A loop passed over within one step still ends exactly (so sequences finish their children).
            if (!backward && loopIndex >= 0 && loop > loopIndex) Apply(Eval(loopIndex, 1));
            loopIndex = loop;
            Apply(Eval(loop, frac));
            onUpdate?.Invoke();
            int steps = end ? loops : loop;
            if (steps < stepsDone) stepsDone = steps;
            while (stepsDone < steps) { stepsDone++; onStepComplete?.Invoke(); }
            if (!end) completed = false;
            else if (!completed)
            {
                completed = true;
                onComplete?.Invoke();
                if (autoKill && parent == null) Kill();
            }
        }
    }

    public class Tweener : Tween
    {
        Action startup;
        Action<float> apply;

        internal override void Startup() => startup();
        internal override void Apply(float t)
        {
            if (target is UnityEngine.Object o && o == null) return;
            apply(t);
        }

        internal static Tweener Make<T>(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration, Func<T, T, float, T> lerp, object target)
        {
            var tw = new Tweener { duration = duration, target = target };
            T start = default, end = endValue;
            tw.startup = () =>
            {
                start = getter();
                if (!tw.isFrom) return;
                (start, end) = (end, start);
                setter(start);
            };
            tw.apply = t => setter(lerp(start, end, t));
            return tw;
        }
    }

    public sealed class Sequence : Tween
    {
        readonly List<(float at, Tween tween)> items = new List<(float, Tween)>();
        float lastTime;

        internal Sequence() { ease = Ease.Linear; }

        // Children may still change their delay or loops after being added, so the length is worked out when needed.
        internal override float Duration
        {
            get
            {
                float d = 0;
                foreach (var (at, tween) in items) d = Math.Max(d, at + tween.FullDuration);
                return d;
            }
        }

        public Sequence Append(Tween t) => Insert(Duration, t);

        public Sequence Insert(float atPosition, Tween t)
        {
            if (t == null || !t.active) return this;
            t.parent = this;
            if (t.loops < 0) t.loops = 1;
            items.Add((atPosition, t));
            return this;
        }

        internal override void Apply(float t)
        {
            float time = t * Duration;
            // Going back, later tweens rewind first so earlier ones set the final values.
            bool backward = time < lastTime;
            lastTime = time;
            for (int i = 0; i < items.Count; i++)
            {
                var (at, tween) = items[backward ? items.Count - 1 - i : i];
                if (tween.active) tween.Goto(time - at);
            }
        }

        internal override void Killed()
        {
            foreach (var item in items) item.tween.Kill();
        }
    }

    static class Eases
    {
        // The "In" curve of each family, in the enum's order; Out and InOut are derived from it.
        static readonly Func<float, float>[] ins =
        {
            t => 1 - MathF.Cos(t * MathF.PI / 2),
            t => t * t,
            t => t * t * t,
            t => t * t * t * t,
            t => t * t * t * t * t,
            t => t == 0 ? 0 : MathF.Pow(2, 10 * t - 10),
            t => 1 - MathF.Sqrt(Math.Max(0, 1 - t * t)),
            t => t == 0 || t == 1 ? t : -MathF.Pow(2, 10 * t - 10) * MathF.Sin((10 * t - 10.75f) * 2 * MathF.PI / 3),
            t => 2.70158f * t * t * t - 1.70158f * t * t,
            t => 1 - OutBounce(1 - t),
        };

        static float OutBounce(float t)
        {
            const float n = 7.5625f, d = 2.75f;
            if (t < 1 / d) return n * t * t;
            if (t < 2 / d) { t -= 1.5f / d; return n * t * t + 0.75f; }
            if (t < 2.5f / d) { t -= 2.25f / d; return n * t * t + 0.9375f; }
            t -= 2.625f / d;
            return n * t * t + 0.984375f;
        }

        internal static float Evaluate(Ease ease, float t)
        {
            if (ease == Ease.Unset) ease = Ease.OutQuad;
            // The Flash eases fall back to linear progress here, unlike DOTween, where they make
            // the value flash back and forth.
            if (ease == Ease.Linear || ease > Ease.InOutBounce) return t;
            int i = ease - Ease.InSine;
            Func<float, float> f = ins[i / 3];
            switch (i % 3)
            {
                case 0: return f(t);
                case 1: return 1 - f(1 - t);
                default: return t < 0.5f ? f(2 * t) / 2 : 1 - f(2 - 2 * t) / 2;
            }
        }
    }
}
