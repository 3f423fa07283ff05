// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// AudioSource and AudioListener: there is no sound device; properties keep what is set (a source's time and timeSamples
// are one playback position), nothing is heard, and the output and spectrum reads give silence.
using System;

namespace UnityEngine
{
    public enum AudioVelocityUpdateMode
    {
        Auto,
        Fixed,
        Dynamic,
    }

    public enum AudioSourceCurveType
    {
        CustomRolloff,
        SpatialBlend,
        ReverbZoneMix,
        Spread,
    }

    public enum FFTWindow
    {
        Rectangular,
        Triangle,
        Hamming,
        Hanning,
        Blackman,
        BlackmanHarris,
    }

    public partial class AudioBehaviour : Behaviour
    {
    }

    public partial class AudioSource : AudioBehaviour
    {
        int m_TimeSamples;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float dopplerLevel { get; set; } = 1f;
        public float spatialBlend { get; set; }
        public bool spatialize { get; set; }
        public bool spatializePostEffects { get; set; }
        public float spread { get; set; }
        public bool bypassEffects { get; set; }
        public bool bypassListenerEffects { get; set; }
        public bool bypassReverbZones { get; set; }
        public AudioVelocityUpdateMode velocityUpdateMode { get; set; }

        /// <summary>The playback position in seconds: timeSamples over the clip's frequency.</summary>
        public float time
        {
            get { return clip == null ? 0f : (float)m_TimeSamples / clip.frequency; }
            set { timeSamples = clip == null ? 0 : Mathf.RoundToInt(value * clip.frequency); }
        }

        /// <summary>The playback position in sample frames; with no clip there is none, so 0.</summary>
        public int timeSamples
        {
            get { return m_TimeSamples; }
            set { m_TimeSamples = clip == null ? 0 : value; }
        }

        /// <summary>Nothing plays; stopping goes back to the start of the clip.</summary>
        public void Stop()
        {
            timeSamples = 0;
        }

        /// <summary>Nothing is paused, so there is nothing to resume.</summary>
        public void UnPause()
        {
        }

        /// <summary>With no sound device nothing is scheduled.</summary>
        public void SetScheduledStartTime(double time)
        {
        }

        /// <summary>The curve a new source has: an empty one.</summary>
        public AnimationCurve GetCustomCurve(AudioSourceCurveType type)
        {
            return new AnimationCurve();
        }

        /// <summary>Silence: the array is filled with zeros.</summary>
        public void GetOutputData(float[] samples, int channel)
        {
            Silence(samples);
        }

        /// <summary>Silence: the array is filled with zeros.</summary>
        public void GetSpectrumData(float[] samples, int channel, FFTWindow window)
        {
            Silence(samples);
        }

        /// <summary>No spatializer plugin is loaded, so no parameter can be read or written.</summary>
        public bool GetSpatializerFloat(int index, out float value)
        {
            value = 0f;
            return false;
        }

        public bool SetSpatializerFloat(int index, float value)
        {
            return false;
        }

        /// <summary>No ambisonic decoder is loaded, so no parameter can be read.</summary>
        public bool GetAmbisonicDecoderFloat(int index, out float value)
        {
            value = 0f;
            return false;
        }

        internal static void Silence(float[] samples)
        {
            if (samples != null)
            {
                Array.Clear(samples, 0, samples.Length);
            }
        }
    }

    public sealed partial class AudioListener : AudioBehaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }

        public AudioVelocityUpdateMode velocityUpdateMode { get; set; }

        /// <summary>Silence: the array is filled with zeros.</summary>
        public static void GetOutputData(float[] samples, int channel)
        {
            AudioSource.Silence(samples);
        }

        /// <summary>Silence: the array is filled with zeros.</summary>
        public static void GetSpectrumData(float[] samples, int channel, FFTWindow window)
        {
            AudioSource.Silence(samples);
        }
    }
}
