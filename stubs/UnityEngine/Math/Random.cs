// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
using System;

namespace UnityEngine
{
    /// <summary>
    /// A xorshift128 generator shared by the whole program; the same seed gives the same sequence.
    /// </summary>
    public sealed partial class Random
    {
        /// <summary>
        /// The generator's whole state, to save and restore a sequence.
        /// </summary>
        [Serializable]
        public partial struct State
        {
            [SerializeField] private int s0;
            [SerializeField] private int s1;
            [SerializeField] private int s2;
            [SerializeField] private int s3;

            internal State(uint a, uint b, uint c, uint d)
            {
                s0 = (int)a;
                s1 = (int)b;
                s2 = (int)c;
                s3 = (int)d;
            }

            internal uint Next()
            {
                unchecked
                {
                    uint t = (uint)s0;
                    t ^= t << 11;
                    s0 = s1;
                    s1 = s2;
                    s2 = s3;
                    uint w = (uint)s3;
                    w = w ^ (w >> 19) ^ t ^ (t >> 8);
                    s3 = (int)w;
                    return w;
                }
            }

            internal static State FromSeed(int seed)
            {
                unchecked
                {
                    uint a = (uint)seed;
                    uint b = a * 1812433253u + 1u;
                    uint c = b * 1812433253u + 1u;
                    uint d = c * 1812433253u + 1u;
                    if ((a | b | c | d) == 0u)
                    {
                        d = 1u;
                    }
                    return new State(a, b, c, d);
                }
            }
        }

        private static State _state = State.FromSeed(Environment.TickCount);

        public static State state
        {
            get { return _state; }
            set { _state = value; }
        }

        public static void InitState(int seed)
        {
            _state = State.FromSeed(seed);
        }

        private static uint NextUInt()
        {
            return _state.Next();
        }

        // A float in [0, 1], both ends included.
        public static float value
        {
            get { return (NextUInt() & 0x7FFFFFu) / (float)0x7FFFFFu; }
        }

        public static float Range(float minInclusive, float maxInclusive)
        {
            float t = value;
            return minInclusive + (maxInclusive - minInclusive) * t;
        }

        // min inclusive, max exclusive; when max is below min the result lies in (max, min].
        public static int Range(int minInclusive, int maxExclusive)
        {
            if (minInclusive == maxExclusive)
            {
                return minInclusive;
            }
            uint r = NextUInt();
            if (minInclusive < maxExclusive)
            {
                uint span = (uint)((long)maxExclusive - minInclusive);
                return (int)((long)minInclusive + r % span);
            }
            uint back = (uint)((long)minInclusive - maxExclusive);
            return (int)((long)minInclusive - r % back);
        }

        public static Vector3 onUnitSphere
        {
            get
            {
                float z = Range(-1f, 1f);
                float angle = Range(0f, 2f * Mathf.PI);
                float r = (float)Math.Sqrt(Math.Max(0f, 1f - z * z));
                return new Vector3(r * (float)Math.Cos(angle), r * (float)Math.Sin(angle), z);
            }
        }

        public static Vector3 insideUnitSphere
        {
            get
            {
                float radius = (float)Math.Pow(value, 1.0 / 3.0);
                return onUnitSphere * radius;
            }
        }

        public static Vector2 insideUnitCircle
        {
            get
            {
                float radius = (float)Math.Sqrt(value);
                float angle = Range(0f, 2f * Mathf.PI);
                return new Vector2(radius * (float)Math.Cos(angle), radius * (float)Math.Sin(angle));
            }
        }

        // A random unit quaternion (not evenly spread over rotations).
        public static Quaternion rotation
        {
            get
            {
                Quaternion q = new Quaternion(Range(-1f, 1f), Range(-1f, 1f), Range(-1f, 1f), Range(-1f, 1f));
                return Quaternion.Normalize(q);
            }
        }

        // A rotation drawn evenly over all rotations (Shoemake's method).
        public static Quaternion rotationUniform
        {
            get
            {
                float u1 = value;
                float u2 = Range(0f, 2f * Mathf.PI);
                float u3 = Range(0f, 2f * Mathf.PI);
                float a = (float)Math.Sqrt(1f - u1);
                float b = (float)Math.Sqrt(u1);
                return new Quaternion(a * (float)Math.Sin(u2), a * (float)Math.Cos(u2), b * (float)Math.Sin(u3), b * (float)Math.Cos(u3));
            }
        }

        public static Color ColorHSV()
        {
            return ColorHSV(0f, 1f, 0f, 1f, 0f, 1f, 1f, 1f);
        }

        public static Color ColorHSV(float hueMin, float hueMax)
        {
            return ColorHSV(hueMin, hueMax, 0f, 1f, 0f, 1f, 1f, 1f);
        }

        public static Color ColorHSV(float hueMin, float hueMax, float saturationMin, float saturationMax)
        {
            return ColorHSV(hueMin, hueMax, saturationMin, saturationMax, 0f, 1f, 1f, 1f);
        }

        public static Color ColorHSV(float hueMin, float hueMax, float saturationMin, float saturationMax, float valueMin, float valueMax)
        {
            return ColorHSV(hueMin, hueMax, saturationMin, saturationMax, valueMin, valueMax, 1f, 1f);
        }

        public static Color ColorHSV(float hueMin, float hueMax, float saturationMin, float saturationMax, float valueMin, float valueMax, float alphaMin, float alphaMax)
        {
            float h = Mathf.Lerp(hueMin, hueMax, value);
            float s = Mathf.Lerp(saturationMin, saturationMax, value);
            float v = Mathf.Lerp(valueMin, valueMax, value);
            Color c = Color.HSVToRGB(h, s, v, true);
            c.a = Mathf.Lerp(alphaMin, alphaMax, value);
            return c;
        }
    }
}
