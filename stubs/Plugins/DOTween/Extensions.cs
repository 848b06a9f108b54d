// Replacement for DOTween's settings, callbacks and shortcut extensions (DO* on Transform and Graphic).
using System;
using DG.Tweening.Core;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
        public static T SetLoops<T>(this T t, int loops) where T : Tween { t.loops = loops == 0 ? 1 : loops; return t; }
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween { t.loopType = loopType; return t.SetLoops(loops); }
        public static T SetDelay<T>(this T t, float delay) where T : Tween { t.delay = delay; return t; }
        public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion) where T : Tween { t.autoKill = autoKillOnCompletion; return t; }
        // Engine time has no time scale here, so scaled and independent updates run alike.
        public static T SetUpdate<T>(this T t, UpdateType updateType, bool isIndependentUpdate) where T : Tween => t;
        public static T OnStart<T>(this T t, TweenCallback action) where T : Tween { t.onStart = action; return t; }
        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween { t.onUpdate = action; return t; }
        public static T OnStepComplete<T>(this T t, TweenCallback action) where T : Tween { t.onStepComplete = action; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
        public static T OnKill<T>(this T t, TweenCallback action) where T : Tween { t.onKill = action; return t; }

        // Plays from the given end value back to the current one, which is set at once.
        public static T From<T>(this T t) where T : Tweener
        {
            t.isFrom = true;
            if (!t.initialized) { t.initialized = true; t.Startup(); }
            return t;
        }
    }

    public static class ShortcutExtensions
    {
        static Tweener V3(Transform target, DOGetter<Vector3> get, DOSetter<Vector3> set, Vector3 end, float duration) =>
            DOTween.Add(Tweener.Make(get, set, end, duration, Vector3.LerpUnclamped, target));

        // Relative tweens add only the change since their last step, so several can act on one value.
        static Tweener By(Transform target, Vector3 by, float duration, Action<Vector3> add)
        {
            Vector3 done = Vector3.zero;
            return V3(target, () => Vector3.zero, v => { add(v - done); done = v; }, by, duration);
        }

        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration) =>
            V3(target, () => target.position, v => target.position = v, endValue, duration);

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration) =>
            V3(target, () => target.localPosition, v => target.localPosition = v, endValue, duration);

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) =>
            V3(target, () => target.localScale, v => target.localScale = v, endValue, duration);

        // Interpolates Euler angles (FastBeyond360 style: no wrapping to the shortest way).
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast) =>
            V3(target, () => target.eulerAngles, v => target.eulerAngles = v, endValue, duration);

        public static Tweener DOLocalRotateQuaternion(this Transform target, Quaternion endValue, float duration) =>
            DOTween.Add(Tweener.Make(() => target.localRotation, v => target.localRotation = v, endValue, duration, Quaternion.SlerpUnclamped, target));

        public static Tweener DOBlendableMoveBy(this Transform target, Vector3 byValue, float duration) =>
            By(target, byValue, duration, d => target.position += d);

        public static Tweener DOBlendableLocalMoveBy(this Transform target, Vector3 byValue, float duration) =>
            By(target, byValue, duration, d => target.localPosition += d);

        public static Tweener DOBlendableScaleBy(this Transform target, Vector3 byValue, float duration) =>
            By(target, byValue, duration, d => target.localScale += d);

        public static Tweener DOBlendableRotateBy(this Transform target, Vector3 byValue, float duration, RotateMode mode = RotateMode.Fast) =>
            By(target, byValue, duration, d => target.Rotate(d, Space.World));

        public static Tweener DOBlendableLocalRotateBy(this Transform target, Vector3 byValue, float duration, RotateMode mode = RotateMode.Fast) =>
            By(target, byValue, duration, d => target.Rotate(d, Space.Self));

        public static Tweener DOShakePosition(this Transform target, float duration, float strength = 1, int vibrato = 10, float randomness = 90, bool snapping = false, bool fadeOut = true) =>
            target.DOShakePosition(duration, new Vector3(strength, strength, strength), vibrato, randomness, snapping, fadeOut);

        public static Tweener DOShakePosition(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90, bool snapping = false, bool fadeOut = true) =>
            Shake(target, duration, strength, vibrato, randomness, fadeOut, snapping, () => target.localPosition, v => target.localPosition = v);

        public static Tweener DOShakeRotation(this Transform target, float duration, float strength = 90, int vibrato = 10, float randomness = 90, bool fadeOut = true) =>
            Shake(target, duration, new Vector3(strength, strength, strength), vibrato, randomness, fadeOut, false, () => target.localEulerAngles, v => target.localEulerAngles = v);

        // Moves through vibrato-per-second random offsets (each within strength, turning by up to
        // randomness degrees from the opposite of the last one), shrinking if fadeOut, back to the start.
        static Tweener Shake(Transform target, float duration, Vector3 strength, int vibrato, float randomness, bool fadeOut, bool snapping, DOGetter<Vector3> get, DOSetter<Vector3> set)
        {
            var rnd = new System.Random();
            int n = Math.Max(2, (int)(vibrato * duration));
            var points = new Vector3[n + 1];
            float angle = (float)rnd.NextDouble() * 360;
            for (int i = 1; i < n; i++)
            {
                angle += 180 + ((float)rnd.NextDouble() * 2 - 1) * randomness;
                Vector3 dir = Quaternion.Euler(0, 0, angle) * Quaternion.Euler(((float)rnd.NextDouble() * 2 - 1) * randomness, 0, 0) * Vector3.right;
                Vector3 p = Vector3.Scale(dir, strength) * (fadeOut ? 1 - (float)i / n : 1);
                points[i] = snapping ? new Vector3(MathF.Round(p.x), MathF.Round(p.y), MathF.Round(p.z)) : p;
            }
            Func<Vector3, Vector3, float, Vector3> offset = (origin, _, t) =>
            {
                float f = Math.Min(Math.Max(t, 0), 1) * n;
                int i = Math.Min((int)f, n - 1);
                return origin + Vector3.LerpUnclamped(points[i], points[i + 1], f - i);
            };
            return DOTween.Add(Tweener.Make(get, set, Vector3.zero, duration, offset, target).SetEase(Ease.Linear));
        }

        public static Tweener DOFade(this Graphic target, float endValue, float duration) =>
            DOTween.Add(Tweener.Make(() => target.color.a, a => { Color c = target.color; c.a = a; target.color = c; }, endValue, duration, (a, b, t) => a + (b - a) * t, target));

        public static Tweener DOColor(this Graphic target, Color endValue, float duration) =>
            DOTween.Add(Tweener.Make(() => target.color, c => target.color = c, endValue, duration, Color.LerpUnclamped, target));
    }
}
