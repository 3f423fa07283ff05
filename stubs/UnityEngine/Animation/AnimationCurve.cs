// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// AnimationCurve and Keyframe: keys kept in time order and serialized; Evaluate interpolates them (cubic Hermite with the keys' tangents).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// A curve's keys sit in one list sorted by time, and Evaluate finds the segment around the
    /// asked time and blends its two keys through their tangents. Outside the keys, Loop and
    /// PingPong fold the time back into the key span, while every other wrap mode holds the first
    /// or last key's value.
    /// </summary>
    public enum WrapMode
    {
        Default,
        Once,
        Clamp = Once,
        Loop,
        PingPong,
        ClampForever,
    }

    [Serializable]
    public partial struct Keyframe
    {
        [SerializeField] float m_Time;
        [SerializeField] float m_Value;
        [SerializeField] float m_InTangent;
        [SerializeField] float m_OutTangent;
        [SerializeField] int m_TangentMode;

        public Keyframe(float time, float value) : this(time, value, 0f, 0f)
        {
        }

        public Keyframe(float time, float value, float inTangent, float outTangent)
        {
            m_Time = time;
            m_Value = value;
            m_InTangent = inTangent;
            m_OutTangent = outTangent;
            m_TangentMode = 0;
        }

        public float time { get { return m_Time; } set { m_Time = value; } }
        public float value { get { return m_Value; } set { m_Value = value; } }
        public float inTangent { get { return m_InTangent; } set { m_InTangent = value; } }
        public float outTangent { get { return m_OutTangent; } set { m_OutTangent = value; } }
        public int tangentMode { get { return m_TangentMode; } set { m_TangentMode = value; } }
    }

    [Serializable]
    public partial class AnimationCurve
    {
        [SerializeField] List<Keyframe> m_Keys = new List<Keyframe>();
        [SerializeField] WrapMode m_PreWrapMode = WrapMode.Clamp;
        [SerializeField] WrapMode m_PostWrapMode = WrapMode.Clamp;

        public AnimationCurve()
        {
        }

        public AnimationCurve(params Keyframe[] keys)
        {
            this.keys = keys;
        }

        /// <summary>A copy of the keys; setting sorts them by time.</summary>
        public Keyframe[] keys
        {
            get { return m_Keys.ToArray(); }
            set
            {
                m_Keys = new List<Keyframe>(value ?? new Keyframe[0]);
                m_Keys.Sort((a, b) => a.time.CompareTo(b.time));
            }
        }

        public int length
        {
            get { return m_Keys.Count; }
        }

        public WrapMode preWrapMode { get { return m_PreWrapMode; } set { m_PreWrapMode = value; } }
        public WrapMode postWrapMode { get { return m_PostWrapMode; } set { m_PostWrapMode = value; } }

        public static AnimationCurve Constant(float timeStart, float timeEnd, float value)
        {
            return Linear(timeStart, value, timeEnd, value);
        }

        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            if (timeStart == timeEnd)
            {
                return new AnimationCurve(new Keyframe(timeStart, valueStart));
            }
            float slope = (valueEnd - valueStart) / (timeEnd - timeStart);
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, slope), new Keyframe(timeEnd, valueEnd, slope, 0f));
        }

        public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            if (timeStart == timeEnd)
            {
                return new AnimationCurve(new Keyframe(timeStart, valueStart));
            }
            return new AnimationCurve(new Keyframe(timeStart, valueStart), new Keyframe(timeEnd, valueEnd));
        }

        /// <summary>The curve's value at time: wrapped outside the keys, Hermite between two keys.</summary>
        public float Evaluate(float time)
        {
            int n = m_Keys.Count;
            if (n == 0)
            {
                return 0f;
            }
            Keyframe first = m_Keys[0], last = m_Keys[n - 1];
            float span = last.time - first.time;
            if (n == 1 || span <= 0f)
            {
                return first.value;
            }
            if (time < first.time || time > last.time)
            {
                WrapMode mode = time < first.time ? m_PreWrapMode : m_PostWrapMode;
                if (mode == WrapMode.Loop)
                {
                    time = first.time + Mathf.Repeat(time - first.time, span);
                }
                else if (mode == WrapMode.PingPong)
                {
                    time = first.time + Mathf.PingPong(time - first.time, span);
                }
                else
                {
                    return time < first.time ? first.value : last.value;
                }
            }
            int i = 1;
            while (i < n - 1 && m_Keys[i].time < time)
            {
                i++;
            }
            return Hermite(m_Keys[i - 1], m_Keys[i], time);
        }

        static float Hermite(Keyframe a, Keyframe b, float time)
        {
            // an infinite tangent makes the curve step: it holds a's value up to b
            if (float.IsInfinity(a.outTangent) || float.IsInfinity(b.inTangent))
            {
                return time < b.time ? a.value : b.value;
            }
            float dt = b.time - a.time;
            float s = (time - a.time) / dt;
            float s2 = s * s, s3 = s2 * s;
            return (2f * s3 - 3f * s2 + 1f) * a.value
                + (s3 - 2f * s2 + s) * a.outTangent * dt
                + (-2f * s3 + 3f * s2) * b.value
                + (s3 - s2) * b.inTangent * dt;
        }

        /// <summary>Adds the key in time order and returns its index, or -1 if a key has that time already.</summary>
        public int AddKey(Keyframe key)
        {
            if (m_Keys.Exists(k => k.time == key.time))
            {
                return -1;
            }
            int i = m_Keys.FindLastIndex(k => k.time < key.time) + 1;
            m_Keys.Insert(i, key);
            return i;
        }

        /// <summary>Adds a key on the curve with tangents along the slope between its neighbours.</summary>
        public int AddKey(float time, float value)
        {
            int i = AddKey(new Keyframe(time, value));
            if (i >= 0)
            {
                Keyframe prev = m_Keys[Math.Max(i - 1, 0)], next = m_Keys[Math.Min(i + 1, m_Keys.Count - 1)];
                float slope = next.time == prev.time ? 0f : (next.value - prev.value) / (next.time - prev.time);
                m_Keys[i] = new Keyframe(time, value, slope, slope);
            }
            return i;
        }

        /// <summary>Replaces the key at index; if another key has the new time, the old time is kept.</summary>
        public int MoveKey(int index, Keyframe key)
        {
            Keyframe old = m_Keys[index];
            m_Keys.RemoveAt(index);
            if (m_Keys.Exists(k => k.time == key.time))
            {
                key.time = old.time;
            }
            return AddKey(key);
        }

        public void RemoveKey(int index)
        {
            m_Keys.RemoveAt(index);
        }

        /// <summary>Weight 0 gives both tangents their mean; weight 1 leaves them as they are.</summary>
        public void SmoothTangents(int index, float weight)
        {
            Keyframe key = m_Keys[index];
            float mean = (key.inTangent + key.outTangent) * 0.5f;
            key.inTangent = Mathf.Lerp(mean, key.inTangent, weight);
            key.outTangent = Mathf.Lerp(mean, key.outTangent, weight);
            m_Keys[index] = key;
        }
    }
}
