// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Animator: parameters kept by name and by hash; nothing animates.
using System;

namespace UnityEngine
{
    public partial class Animator : Behaviour
    {
        /// <summary>A name's hash; the same name always gives the same id.</summary>
        public static int StringToHash(string name)
        {
            // FNV-1a over the UTF-16 code units: fixed across runs, unlike string.GetHashCode
            unchecked
            {
                uint hash = 2166136261;
                foreach (char c in name)
                {
                    hash = (hash ^ c) * 16777619;
                }
                return (int)hash;
            }
        }
    }

    public partial struct AnimatorClipInfo
    {
        AnimationClip m_Clip;
        float m_Weight;

        public AnimationClip clip
        {
            get { return m_Clip; }
        }

        public float weight
        {
            get { return m_Weight; }
        }
    }

    public partial class AnimationClip : Motion
    {
    }

    public partial class Motion : Object
    {
    }

    [Serializable]
    public partial class AnimationEvent
    {
        public string stringParameter { get; set; }
    }

    [Serializable]
    public partial class AnimationCurve
    {
    }
}
