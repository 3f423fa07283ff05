// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// The legacy Animation component with its states, AnimationClip and AnimationEvent: clips and states are kept by name; time never advances.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum PlayMode
    {
        StopSameLayer,
        StopAll,
    }

    public enum QueueMode
    {
        CompleteOthers,
        PlayNow,
    }

    public enum AnimationBlendMode
    {
        Blend,
        Additive,
    }

    public enum AnimationCullingType
    {
        AlwaysAnimate,
        BasedOnRenderers,
    }

    public partial class Animation : Behaviour, IEnumerable
    {
        readonly List<AnimationState> m_States = new List<AnimationState>();

        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }
        public bool animatePhysics { get; set; }
        public AnimationCullingType cullingType { get; set; }
        public Bounds localBounds { get; set; }

        public AnimationState this[string name]
        {
            get { return m_States.Find(s => s.name == name); }
        }

        public IEnumerator GetEnumerator()
        {
            return m_States.GetEnumerator();
        }

        public bool isPlaying
        {
            get { return m_States.Exists(s => s.enabled); }
        }

        public bool IsPlaying(string name)
        {
            var state = this[name];
            return state != null && state.enabled;
        }

        public int GetClipCount()
        {
            return m_States.Count;
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            RemoveClip(newName);
            m_States.Add(new AnimationState { name = newName, m_Clip = clip, wrapMode = clip == null ? WrapMode.Default : clip.wrapMode });
        }

        /// <summary>
        /// The frame range, and the loop frame below, are ignored: the whole clip is added, where
        /// Unity builds a new clip from those frames.
        /// </summary>
        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame)
        {
            AddClip(clip, newName);
        }

        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame, bool addLoopFrame)
        {
            AddClip(clip, newName);
        }

        public void RemoveClip(string clipName)
        {
            m_States.RemoveAll(s => s.name == clipName);
        }

        public void RemoveClip(AnimationClip clip)
        {
            m_States.RemoveAll(s => s.clip == clip);
        }

        /// <summary>Starts the named state at full weight and stops the others (all states share one layer).</summary>
        public bool Play(string animation, PlayMode mode = PlayMode.StopSameLayer)
        {
            var state = this[animation];
            if (state == null)
            {
                return false;
            }
            foreach (var other in m_States)
            {
                if (other != state)
                {
                    other.enabled = false;
                }
            }
            state.enabled = true;
            state.weight = 1f;
            return true;
        }

        /// <summary>Plays the default clip.</summary>
        public bool Play(PlayMode mode = PlayMode.StopSameLayer)
        {
            var state = clip == null ? null : m_States.Find(s => s.clip == clip);
            return state != null && Play(state.name, mode);
        }

        /// <summary>
        /// CrossFade ignores fadeLength here: the state starts at full weight at once, where Unity
        /// fades it in over that many seconds.
        /// </summary>
        public void CrossFade(string animation, float fadeLength = 0.3f, PlayMode mode = PlayMode.StopSameLayer)
        {
            Play(animation, mode);
        }

        /// <summary>
        /// Sets the weight to targetWeight at once, where Unity moves it there over fadeLength.
        /// </summary>
        public void Blend(string animation, float targetWeight = 1f, float fadeLength = 0.3f)
        {
            var state = this[animation];
            if (state != null)
            {
                state.enabled = true;
                state.weight = targetWeight;
            }
        }

        public AnimationState PlayQueued(string animation, QueueMode queue = QueueMode.CompleteOthers, PlayMode mode = PlayMode.StopSameLayer)
        {
            return Queue(animation, queue, mode);
        }

        public AnimationState CrossFadeQueued(string animation, float fadeLength = 0.3f, QueueMode queue = QueueMode.CompleteOthers, PlayMode mode = PlayMode.StopSameLayer)
        {
            return Queue(animation, queue, mode);
        }

        /// <summary>
        /// A queued animation plays when the others complete; as time never advances here, it
        /// starts only when asked to play now.
        /// </summary>
        AnimationState Queue(string animation, QueueMode queue, PlayMode mode)
        {
            var state = this[animation];
            if (state != null && (queue == QueueMode.PlayNow || !isPlaying))
            {
                Play(animation, mode);
            }
            return state;
        }

        public void Stop()
        {
            foreach (var state in m_States)
            {
                state.enabled = false;
                state.time = 0f;
            }
        }

        public void Stop(string name)
        {
            var state = this[name];
            if (state != null)
            {
                state.enabled = false;
                state.time = 0f;
            }
        }

        public void Rewind()
        {
            foreach (var state in m_States)
            {
                state.time = 0f;
            }
        }

        public void Rewind(string name)
        {
            var state = this[name];
            if (state != null)
            {
                state.time = 0f;
            }
        }

        /// <summary>
        /// Does nothing here; Unity applies the current states to the object.
        /// </summary>
        public void Sample()
        {
        }
    }

    public partial class TrackedReference
    {
    }

    public partial class AnimationState : TrackedReference
    {
        internal AnimationClip m_Clip;
        readonly List<Transform> m_MixingTransforms = new List<Transform>();

        public AnimationClip clip
        {
            get { return m_Clip; }
        }

        public string name { get; set; }
        public bool enabled { get; set; }
        public float weight { get; set; }
        public float time { get; set; }
        public float speed { get; set; } = 1f;
        public WrapMode wrapMode { get; set; }
        public AnimationBlendMode blendMode { get; set; }

        public float length
        {
            get { return m_Clip == null ? 0f : m_Clip.length; }
        }

        /// <summary>
        /// Kept apart from time: setting one leaves the other as it was, where Unity keeps
        /// normalizedTime as time divided by length.
        /// </summary>
        public float normalizedTime { get; set; }
        public float normalizedSpeed { get; set; }

        /// <summary>
        /// recursive is ignored: only mix itself is kept, where Unity with recursive also mixes its
        /// children.
        /// </summary>
        public void AddMixingTransform(Transform mix, bool recursive = true)
        {
            m_MixingTransforms.Add(mix);
        }

        public void RemoveMixingTransform(Transform mix)
        {
            m_MixingTransforms.Remove(mix);
        }
    }

    public partial class Motion : Object
    {
    }

    public partial class AnimationClip : Motion
    {
        readonly List<AnimationEvent> m_Events = new List<AnimationEvent>();

        public float frameRate { get; set; } = 60f;
        public bool legacy { get; set; }
        public WrapMode wrapMode { get; set; }
        public Bounds localBounds { get; set; }

        // the clip holds no curves, so it has no length and moves nothing
        public float length { get { return 0f; } }
        public bool empty { get { return true; } }
        public bool humanMotion { get { return false; } }

        /// <summary>The events in time order; the array is a copy.</summary>
        public AnimationEvent[] events
        {
            get { return m_Events.ToArray(); }
            set
            {
                m_Events.Clear();
                m_Events.AddRange(value ?? new AnimationEvent[0]);
                m_Events.Sort((a, b) => a.time.CompareTo(b.time));
            }
        }

        public void AddEvent(AnimationEvent evt)
        {
            if (evt == null)
            {
                throw new ArgumentNullException("evt");
            }
            int i = m_Events.FindLastIndex(e => e.time <= evt.time);
            m_Events.Insert(i + 1, evt);
        }

        public void ClearCurves()
        {
        }

        public void EnsureQuaternionContinuity()
        {
        }

        /// <summary>
        /// Poses nothing here, where Unity sets the object to the clip at that time.
        /// </summary>
        public void SampleAnimation(GameObject go, float time)
        {
        }
    }

    [Serializable]
    public partial class AnimationEvent
    {
        public string stringParameter { get; set; } = string.Empty;
        public string functionName { get; set; } = string.Empty;
        public float floatParameter { get; set; }
        public int intParameter { get; set; }
        public Object objectReferenceParameter { get; set; }
        public float time { get; set; }
        public SendMessageOptions messageOptions { get; set; }

        // set by the engine on the events that it fires; here none is fired
        public bool isFiredByLegacy { get { return false; } }
        public bool isFiredByAnimator { get { return false; } }
        public AnimationState animationState { get { return null; } }
        public AnimatorStateInfo animatorStateInfo { get { return default(AnimatorStateInfo); } }
        public AnimatorClipInfo animatorClipInfo { get { return default(AnimatorClipInfo); } }
    }
}
