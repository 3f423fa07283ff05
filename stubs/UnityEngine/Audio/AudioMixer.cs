// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// AudioMixer and its groups and snapshots: no sound is mixed; the mixer keeps its exposed floats by name.
using System;
using System.Collections.Generic;

namespace UnityEngine.Audio
{
    public enum AudioMixerUpdateMode
    {
        Normal,
        UnscaledTime,
    }

    public partial class AudioMixer : Object
    {
        readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();

        public AudioMixer()
        {
        }

        public AudioMixerGroup outputAudioMixerGroup { get; set; }
        public AudioMixerUpdateMode updateMode { get; set; }

        public bool SetFloat(string name, float value)
        {
            if (name == null)
            {
                return false;
            }
            m_Floats[name] = value;
            return true;
        }

        /// <summary>False (and 0) for a name that holds no value.</summary>
        public bool GetFloat(string name, out float value)
        {
            if (name == null || !m_Floats.TryGetValue(name, out value))
            {
                value = 0f;
                return false;
            }
            return true;
        }

        /// <summary>Removes the value of the name; false when it held none.</summary>
        public bool ClearFloat(string name)
        {
            return name != null && m_Floats.Remove(name);
        }

        /// <summary>The mixer has no groups of its own.</summary>
        public AudioMixerGroup[] FindMatchingGroups(string subPath)
        {
            return new AudioMixerGroup[0];
        }

        /// <summary>The mixer has no snapshots of its own.</summary>
        public AudioMixerSnapshot FindSnapshot(string name)
        {
            return null;
        }

        public void TransitionToSnapshots(AudioMixerSnapshot[] snapshots, float[] weights, float timeToReach)
        {
        }
    }

    public partial class AudioMixerGroup : Object
    {
    }

    public partial class AudioMixerSnapshot : Object
    {
        public void TransitionTo(float timeToReach)
        {
        }
    }

    public partial struct AudioPlayableOutput
    {
        public static AudioPlayableOutput Null
        {
            get { return default(AudioPlayableOutput); }
        }
    }
}
