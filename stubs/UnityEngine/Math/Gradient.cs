// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
using System;

namespace UnityEngine
{
    public enum GradientMode
    {
        Blend = 0,
        Fixed = 1,
        PerceptualBlend = 2
    }

    [Serializable]
    public partial struct GradientColorKey
    {
        public Color color;
        public float time;

        public GradientColorKey(Color col, float time)
        {
            color = col;
            this.time = time;
        }
    }

    [Serializable]
    public partial struct GradientAlphaKey
    {
        public float alpha;
        public float time;

        public GradientAlphaKey(float alpha, float time)
        {
            this.alpha = alpha;
            this.time = time;
        }
    }

    /// <summary>
    /// Colour keys and alpha keys over time 0..1; Evaluate blends between neighbouring keys, or
    /// in Fixed mode takes the first key at or after the time.
    /// </summary>
    [Serializable]
    public partial class Gradient
    {
        public GradientColorKey[] m_ColorKeys;
        public GradientAlphaKey[] m_AlphaKeys;
        public GradientMode m_Mode;

        public Gradient()
        {
            m_ColorKeys = new[] { new GradientColorKey(Color.white, 0f), new GradientColorKey(Color.white, 1f) };
            m_AlphaKeys = new[] { new GradientAlphaKey(1f, 0f), new GradientAlphaKey(1f, 1f) };
            m_Mode = GradientMode.Blend;
        }

        public GradientColorKey[] colorKeys
        {
            get { return (GradientColorKey[])m_ColorKeys.Clone(); }
            set { m_ColorKeys = SortedColorKeys(value); }
        }

        public GradientAlphaKey[] alphaKeys
        {
            get { return (GradientAlphaKey[])m_AlphaKeys.Clone(); }
            set { m_AlphaKeys = SortedAlphaKeys(value); }
        }

        public GradientMode mode
        {
            get { return m_Mode; }
            set { m_Mode = value; }
        }

        /// <summary>
        /// This stub takes any number of colour and alpha keys, while Unity caps a gradient at
        /// eight of each.
        /// </summary>
        public void SetKeys(GradientColorKey[] colorKeys, GradientAlphaKey[] alphaKeys)
        {
            m_ColorKeys = SortedColorKeys(colorKeys);
            m_AlphaKeys = SortedAlphaKeys(alphaKeys);
        }

        public Color Evaluate(float time)
        {
            time = Mathf.Clamp01(time);
            int n = m_ColorKeys.Length;
            float[] times = new float[n];
            for (int i = 0; i < n; i++)
            {
                times[i] = m_ColorKeys[i].time;
            }
            int lo;
            int hi;
            float t;
            Find(times, time, out lo, out hi, out t);
            Color c = Color.white;
            if (n > 0)
            {
                Color a = m_ColorKeys[lo].color;
                Color b = m_ColorKeys[hi].color;
                // PerceptualBlend falls through to the same per-channel lerp as Blend in this
                // stub, while Unity blends that mode in a perceptual colour space.
                c = m_Mode == GradientMode.Fixed ? b : Color.LerpUnclamped(a, b, t);
            }
            int m = m_AlphaKeys.Length;
            float[] alphaTimes = new float[m];
            for (int i = 0; i < m; i++)
            {
                alphaTimes[i] = m_AlphaKeys[i].time;
            }
            Find(alphaTimes, time, out lo, out hi, out t);
            c.a = 1f;
            if (m > 0)
            {
                float a = m_AlphaKeys[lo].alpha;
                float b = m_AlphaKeys[hi].alpha;
                c.a = m_Mode == GradientMode.Fixed ? b : a + (b - a) * t;
            }
            return c;
        }

        // The keys around time (sorted times): lo and hi, and how far time lies from lo to hi.
        private static void Find(float[] times, float time, out int lo, out int hi, out float t)
        {
            lo = 0;
            hi = 0;
            t = 0f;
            if (times.Length == 0 || time <= times[0])
            {
                return;
            }
            for (int i = 1; i < times.Length; i++)
            {
                if (time <= times[i])
                {
                    lo = i - 1;
                    hi = i;
                    float span = times[i] - times[i - 1];
                    t = span > 0f ? (time - times[i - 1]) / span : 1f;
                    return;
                }
            }
            lo = times.Length - 1;
            hi = lo;
        }

        private static GradientColorKey[] SortedColorKeys(GradientColorKey[] keys)
        {
            GradientColorKey[] copy = keys == null ? new GradientColorKey[0] : (GradientColorKey[])keys.Clone();
            Array.Sort(copy, (a, b) => a.time.CompareTo(b.time));
            return copy;
        }

        private static GradientAlphaKey[] SortedAlphaKeys(GradientAlphaKey[] keys)
        {
            GradientAlphaKey[] copy = keys == null ? new GradientAlphaKey[0] : (GradientAlphaKey[])keys.Clone();
            Array.Sort(copy, (a, b) => a.time.CompareTo(b.time));
            return copy;
        }
    }
}
