/*
 * Wraps DOTween tweens and sequences in a chainable object that Lua scripts drive, and every
 * setter returns the same wrapper. Static factories build one tween per target and property, while
 * Sequence() builds an empty sequence that Append and Insert fill with other wrappers. current
 * always points at whichever of sequence or tweener was set, so the shared settings act on either.
 * Lua callbacks receive the wrapper itself.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using LuaInterface;

public class DoTweenEx
{
    /// <summary>
    /// Each instance sets exactly one of tweener and sequence, depending on which constructor made
    /// it.
    /// </summary>
    private Tweener tweener;
    private Sequence sequence;
    private Tween current;

    public static void Init(){
        DG.Tweening.DOTween.Init();
    }
    public static DoTweenEx Sequence()
    {
        return new DoTweenEx(DOTween.Sequence());
    }
    private DoTweenEx(Sequence sequence)
    {
        this.sequence = sequence;
        this.current = sequence;
        // Every new wrapper starts with ease value 1 cast to Ease, and a later Ease call overrides
        // it.
        Ease(1);
    }
    private DoTweenEx(Transform target, Tweener tweener)
    {
        this.tweener = tweener;
        this.current = tweener;
        Ease(1);
    }

    /// <summary>
    /// Only valid on a wrapper made by Sequence(), because on a tween wrapper sequence is null and
    /// the call throws. The given wrapper's tween goes after everything already appended.
    /// </summary>
    public DoTweenEx Append(DoTweenEx tweener)
    {
        sequence.Append(tweener.current);
        return this;
    }
    public DoTweenEx Insert(DoTweenEx tweener)
    {
        // Position 0 makes the inserted tween start with the sequence instead of after its current
        // end.
        sequence.Insert(0, tweener.current);
        return this;
    }
    public DoTweenEx Play()
    {
        current.Play();
        return this;
    }
    public DoTweenEx Pause()
    {
        current.Pause();
        return this;
    }
    public DoTweenEx Kill(bool complete)
    {
        current.Kill(complete);
        return this;
    }
    public DoTweenEx Ease(uint ease)
    {
        current.SetEase((Ease)ease);
        return this;
    }
    public DoTweenEx Loop(int loops, uint type)
    {
        // -1 becomes 99999 loops, and any other count, including 0, passes through unchanged.
        loops = loops == -1 ? 99999 : loops;
        if (sequence != null)
            sequence.SetLoops(loops, (LoopType)type);
        if (tweener != null)
            tweener.SetLoops(loops, (LoopType)type);
        return this;
    }
    public DoTweenEx Delay(float delay)
    {
        current.SetDelay(delay);
        return this;
    }
    /// <summary>
    /// From applies only to single tweens, so on a sequence wrapper the call does nothing.
    /// </summary>
    public DoTweenEx From()
    {
        if (tweener != null)
            tweener.From();
        return this;
    }
    public DoTweenEx Restart()
    {
        current.Restart();
        return this;
    }
    public DoTweenEx OnComplete(LuaFunction func)
    {
        // The Lua function gets this wrapper, so a script can keep chaining on it from inside the
        // callback.
        current.OnComplete(() =>
        {
            func.Call(this);
        });
        return this;
    }
    public DoTweenEx OnUpdate(LuaFunction func)
    {
        current.OnUpdate(() =>
        {
            func.Call(this);
        });
        return this;
    }
    public DoTweenEx OnKill(LuaFunction func)
    {
        current.OnKill(() =>
        {
            func.Call(this);
        });
        return this;
    }
    public DoTweenEx OnStepComplete(LuaFunction func)
    {
        current.OnStepComplete(() =>
        {
            func.Call(this);
        });
        return this;
    }
    public DoTweenEx SetUpdate(uint type, bool isAlone)
    {
        current.SetUpdate((UpdateType)type, isAlone);
        return this;
    }
    public DoTweenEx SetPlaySpeed(float speed){
        // timeScale scales the playback rate of this tween alone: 2 plays twice as fast, 0.5 at
        // half speed.
        current.timeScale = speed;
        return this;
    }
    // /*********************动画****************************/
    public static DoTweenEx NoneTo(Transform target,float duration)
    {
        // Builds a tween from 0 to 0 whose getter and setter do nothing, so it only takes up time.
        // FadeTo and ColorTo return it when there is no Graphic, which keeps chained timings
        // intact.
        return new DoTweenEx(
            target,
            DOTween.To(() =>
            {
                return 0;
            },
            (v) =>
            {
                v = 0;
            },
            0,
            duration+0.001f)
        );
    }
    public static DoTweenEx LocalMoveTo(Transform target, Vector3 pos, float duration){
        // Each factory adds 0.001 seconds to the duration, so a requested 0 becomes 0.001 and 1.5
        // becomes 1.501.
        return new DoTweenEx(target, target.DOLocalMove(pos, duration + 0.001f));
    }

    public static DoTweenEx LocalMoveBy(Transform target, Vector3 pos, float duration)
    {
        // The By variants use DOTween's blendable tweens, which apply relative offsets so several
        // can run on one transform at once.
        return new DoTweenEx(target, target.DOBlendableLocalMoveBy(pos, duration + 0.001f));
    }

    public static DoTweenEx MoveTo(Transform target, Vector3 pos, float duration){
        return new DoTweenEx(target, target.DOMove(pos, duration + 0.001f));
    }

    public static DoTweenEx MoveBy(Transform target, Vector3 pos, float duration)
    {
        return new DoTweenEx(target, target.DOBlendableMoveBy(pos, duration + 0.001f));
    }

    public static DoTweenEx RotateTo(Transform target, Vector3 angle, float duration){
        return new DoTweenEx(target, target.DORotate(angle, duration + 0.001f, RotateMode.FastBeyond360));
    }
    public static DoTweenEx RotateBy(Transform target,Vector3 angle,float duration){
        return new DoTweenEx(target, target.DOBlendableRotateBy(angle, duration + 0.001f, RotateMode.FastBeyond360));
    }
    public static DoTweenEx LocalRotateTo(Transform target, Quaternion angle, float duration){
        return new DoTweenEx(target, target.DOLocalRotateQuaternion(angle, duration + 0.001f));
    }
    public static DoTweenEx LocalRotateBy(Transform target, Vector3 angle, float duration){
        return new DoTweenEx(target, target.DOBlendableLocalRotateBy(angle, duration + 0.001f, RotateMode.FastBeyond360));
    }

    public static DoTweenEx ScaleTo(Transform target, Vector3 scale, float duration){
        return new DoTweenEx(target, target.DOScale(scale, duration + 0.001f));
    }
    public static DoTweenEx ScaleBy(Transform target, Vector3 scale, float duration){
        return new DoTweenEx(target, target.DOBlendableScaleBy(scale, duration + 0.001f));
    }

    /// <summary>
    /// The getter always returns startValue and DOTween interpolates integers toward endValue.
    /// currValue drops repeats, so the Lua setter runs only when the integer changes. From 0 to 3
    /// it receives 1, 2 and 3 once each, and never the start value itself.
    /// </summary>
    public static DoTweenEx To(Transform target, int startValue, int endValue, float duration, LuaFunction setter){
        var currValue = startValue;
        return new DoTweenEx(
            target,
            DOTween.To(() =>
            {
                return startValue;
            },
            (v) =>
            {
                if (currValue != v)
                {
                    currValue = v;
                    setter.Call(v);
                }
            },
            endValue,
            duration + 0.001f)
        );
    }

    public static DoTweenEx FadeTo(Transform target, float alpha, float duration)
    {
        var graphic = target.GetComponent<Graphic>();
        if (graphic != null)
        {
            // Alpha is capped at 1 but has no lower bound.
            alpha = alpha > 1 ? 1 : alpha;
            return new DoTweenEx(target, graphic.DOFade(alpha, duration + 0.001f));
        }
        return NoneTo(target, duration);
    }
    public static DoTweenEx FadeToAll(Transform target, float alpha, float duration, bool ignoreTS)
    {
        alpha = alpha > 1 ? 1 : alpha;
        var dt = FadeTo(target, alpha, duration);
        // When the tween starts, every Graphic on the target and its children also cross-fades
        // over the unpadded duration, and ignoreTS decides whether that fade ignores the time
        // scale. CrossFadeAlpha changes the CanvasRenderer alpha, which is separate from the color
        // alpha that DOFade changes.
        dt.current.OnStart(() =>
        {
            var graphics = target.GetComponentsInChildren<Graphic>();
            foreach (var graphic in graphics)
            {
                graphic.CrossFadeAlpha(alpha, duration, ignoreTS);
            }
        });
        return dt;
    }
    public static DoTweenEx ColorTo(Transform target, Color color, float duration)
    {
        var graphic = target.GetComponent<Graphic>();
        if (graphic != null)
        {
            return new DoTweenEx(target, graphic.DOColor(color, duration + 0.001f));
        }
        return NoneTo(target, duration);
    }
    public static DoTweenEx ColorToAll(Transform target, Color color, float duration, bool ignoreTS)
    {
        var dt = ColorTo(target, color, duration);
        // Uses the same start hook as FadeToAll, cross-fading the full color including alpha on
        // every child Graphic.
        dt.current.OnStart(() =>
        {
            var graphics = target.GetComponentsInChildren<Graphic>();
            foreach (var graphic in graphics)
            {
                graphic.CrossFadeColor(color, duration, ignoreTS, true);
            }
        });
        return dt;
    }
    public static DoTweenEx ShakeRotation(Transform target, float duration, float strength, int vibrato, float randomness, bool fadeOut)
    {
        return new DoTweenEx(target, target.DOShakeRotation(duration, strength, vibrato, randomness, fadeOut));
    }
    public static DoTweenEx ShakePosition(Transform target, float duration, float strength, int vibrato, float randomness, bool fadeOut)
    {
        // Snapping is fixed to false, and shakes use their duration as given, without the 0.001
        // padding.
        return new DoTweenEx(target, target.DOShakePosition(duration, strength, vibrato, randomness, false, fadeOut));
    }
    public static DoTweenEx ShakePosition(Transform target, float duration, Vector3 strength, int vibrato, float randomness, bool fadeOut)
    {
        return new DoTweenEx(target, target.DOShakePosition(duration, strength, vibrato, randomness, false, fadeOut));
    }
}
