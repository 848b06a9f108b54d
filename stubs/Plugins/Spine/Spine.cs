// Replacement for the Spine runtime's animation data and state: named animations with durations,
// per-pair mix times, tracks playing over time with Start/Complete/End events. Nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Spine
{
    public class Animation
    {
        public Animation(string name, float duration) { Name = name; Duration = duration; }
        public string Name { get; }
        public float Duration { get; }
        public override string ToString() => Name;
    }

    // Built by hand: new SkeletonData { Name = "hero" } then Animations.Add(new Animation("idle", 1f)).
    public class SkeletonData
    {
        public string Name { get; set; }
        public List<Animation> Animations { get; } = new List<Animation>();
        /// <summary>
        /// Looks up by exact, case-sensitive name and gives null when none matches, even for a null
        /// name, where the Spine runtime throws ArgumentNullException on a null name.
        /// </summary>
        public Animation FindAnimation(string animationName) => Animations.Find(a => a.Name == animationName);
    }

    public class AnimationStateData
    {
        readonly Dictionary<(Animation, Animation), float> mixes = new Dictionary<(Animation, Animation), float>();

        public AnimationStateData(SkeletonData skeletonData)
        {
            SkeletonData = skeletonData ?? throw new ArgumentNullException(nameof(skeletonData));
        }

        public SkeletonData SkeletonData { get; }
        public float DefaultMix { get; set; }

        public void SetMix(string fromName, string toName, float duration)
        {
            Animation from = SkeletonData.FindAnimation(fromName) ?? throw new ArgumentException("Animation not found: " + fromName, nameof(fromName));
            Animation to = SkeletonData.FindAnimation(toName) ?? throw new ArgumentException("Animation not found: " + toName, nameof(toName));
            SetMix(from, to, duration);
        }

        public void SetMix(Animation from, Animation to, float duration)
        {
            if (from == null) throw new ArgumentNullException(nameof(from));
            if (to == null) throw new ArgumentNullException(nameof(to));
            mixes[(from, to)] = duration;
        }

        /// <summary>
        /// A null from or to falls back to DefaultMix here, where the Spine runtime throws
        /// ArgumentNullException.
        /// </summary>
        public float GetMix(Animation from, Animation to) => mixes.TryGetValue((from, to), out float d) ? d : DefaultMix;
    }

    public class TrackEntry
    {
        internal int loopsDone;
        public Animation Animation { get; internal set; }
        public bool Loop { get; set; }
        public float TrackTime { get; set; }
        public override string ToString() => Animation?.Name ?? "<none>";
    }

    // A keyed event from an animation; carried by TrackEntryEventDelegate (these animations have no keys).
    public class Event { }

    public class AnimationState
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);
        public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);

        // Start: an entry becomes current; Complete: it reaches its end (each loop); End: it is replaced.
        public event TrackEntryDelegate Start, Complete, End;

        readonly List<TrackEntry> tracks = new List<TrackEntry>();

        public AnimationState(AnimationStateData data) { Data = data ?? throw new ArgumentNullException(nameof(data)); }

        public AnimationStateData Data { get; }

        /// <summary>
        /// Mix times are never read here, so the new entry replaces the old one at once with no
        /// crossfade, unlike the Spine runtime, which mixes out of the previous entry over GetMix
        /// for that pair.
        /// </summary>
        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            Animation a = Data.SkeletonData.FindAnimation(animationName) ?? throw new ArgumentException("Animation not found: " + animationName, nameof(animationName));
            TrackEntry old = GetCurrent(trackIndex);
            var entry = new TrackEntry { Animation = a, Loop = loop };
            while (tracks.Count <= trackIndex) tracks.Add(null);
            tracks[trackIndex] = entry;
            if (old != null) End?.Invoke(old);
            Start?.Invoke(entry);
            return entry;
        }

        public TrackEntry GetCurrent(int trackIndex) => trackIndex >= 0 && trackIndex < tracks.Count ? tracks[trackIndex] : null;

        public void Update(float delta)
        {
            foreach (TrackEntry e in tracks.ToArray())
            {
                if (e == null) continue;
                e.TrackTime += delta;
                float d = e.Animation.Duration;
                int done = e.Loop && d > 0 ? (int)(e.TrackTime / d) : e.TrackTime >= d ? 1 : 0;
                while (e.loopsDone < done && tracks.Contains(e)) { e.loopsDone++; Complete?.Invoke(e); }
            }
        }
    }
}

namespace Spine.Unity
{
    public interface ISkeletonAnimation { }
    public struct MeshGeneratorBuffers { }
    public class SkeletonRendererInstruction { }
    public delegate void UpdateBonesDelegate(ISkeletonAnimation animated);
    public delegate void MeshGeneratorDelegate(MeshGeneratorBuffers buffers);

    public class SkeletonRenderer : MonoBehaviour
    {
        public delegate void SkeletonRendererDelegate(SkeletonRenderer skeletonRenderer);
        public delegate void InstructionDelegate(SkeletonRendererInstruction instruction);
    }

    // A UI skeleton. Give it data with Initialize(skeletonData); until then it has an empty
    // SkeletonData. Its AnimationState advances by Time.deltaTime every frame.
    public class SkeletonGraphic : MaskableGraphic
    {
        public delegate void SkeletonRendererDelegate(SkeletonGraphic skeletonGraphic);

        AnimationState state;
        public SkeletonData SkeletonData { get; private set; }
        public AnimationState AnimationState => state ??= new AnimationState(new AnimationStateData(SkeletonData ??= new SkeletonData()));

        public void Initialize(SkeletonData skeletonData)
        {
            SkeletonData = skeletonData;
            state = new AnimationState(new AnimationStateData(skeletonData));
        }

        void Update() => state?.Update(Time.deltaTime);
    }
}
