// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Playables: graphs and the animation and audio playables that the project creates; they keep their settings, nothing is evaluated.
using System;

namespace UnityEngine.Playables
{
    public partial struct PlayableGraph
    {
    }
}

namespace UnityEngine.Animations
{
    using UnityEngine.Playables;

    /// <summary>A handle: copies share the clip and flag of the playable created.</summary>
    public partial struct AnimationClipPlayable
    {
        class State
        {
            public AnimationClip clip;
            public bool applyFootIK = true;
        }

        State m_State;

        public static AnimationClipPlayable Create(PlayableGraph graph, AnimationClip clip)
        {
            return new AnimationClipPlayable { m_State = new State { clip = clip } };
        }

        public AnimationClip GetAnimationClip()
        {
            return m_State == null ? null : m_State.clip;
        }

        public bool GetApplyFootIK()
        {
            return m_State != null && m_State.applyFootIK;
        }

        public void SetApplyFootIK(bool value)
        {
            if (m_State != null)
            {
                m_State.applyFootIK = value;
            }
        }
    }

    /// <summary>A handle: copies share the layers of the mixer created; Null has none.</summary>
    public partial struct AnimationLayerMixerPlayable
    {
        class Layer
        {
            public bool additive;
            public AvatarMask mask;
        }

        Layer[] m_Layers;

        public static AnimationLayerMixerPlayable Null
        {
            get { return default(AnimationLayerMixerPlayable); }
        }

        public static AnimationLayerMixerPlayable Create(PlayableGraph graph, int inputCount = 0)
        {
            var layers = new Layer[inputCount];
            for (int i = 0; i < inputCount; i++)
            {
                layers[i] = new Layer();
            }
            return new AnimationLayerMixerPlayable { m_Layers = layers };
        }

        Layer At(uint layerIndex)
        {
            int count = m_Layers == null ? 0 : m_Layers.Length;
            if (layerIndex >= count)
            {
                throw new ArgumentOutOfRangeException("layerIndex", "layerIndex " + layerIndex + " must be in the range of 0 to " + (count - 1) + ".");
            }
            return m_Layers[layerIndex];
        }

        public bool IsLayerAdditive(uint layerIndex)
        {
            return At(layerIndex).additive;
        }

        public void SetLayerAdditive(uint layerIndex, bool value)
        {
            At(layerIndex).additive = value;
        }

        public void SetLayerMaskFromAvatarMask(uint layerIndex, AvatarMask mask)
        {
            if (mask == null)
            {
                throw new ArgumentNullException("mask");
            }
            At(layerIndex).mask = mask;
        }
    }

    public partial struct AnimatorControllerPlayable
    {
        public static AnimatorControllerPlayable Null
        {
            get { return default(AnimatorControllerPlayable); }
        }

        public static AnimatorControllerPlayable Create(PlayableGraph graph, RuntimeAnimatorController controller)
        {
            // The graph and controller are ignored and the default handle, the same as Null, comes
            // back, unlike Unity, which creates a controller playable in the graph.
            return new AnimatorControllerPlayable();
        }
    }
}

namespace UnityEngine.Audio
{
    using UnityEngine.Playables;

    public partial struct AudioPlayableOutput
    {
        public static AudioPlayableOutput Create(PlayableGraph graph, string name, AudioSource target)
        {
            // The graph, name and target are ignored and the default output, the same as
            // AudioPlayableOutput.Null, comes back, unlike Unity, which creates an audio output in
            // the graph.
            return new AudioPlayableOutput();
        }
    }
}
