// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// AudioClip: keeps its samples (interleaved by channel); SetData writes them and GetData reads them back, from an offset counted in sample frames.
using System;

namespace UnityEngine
{
    public enum AudioDataLoadState
    {
        Unloaded,
        Loading,
        Loaded,
        Failed,
    }

    public enum AudioClipLoadType
    {
        DecompressOnLoad,
        CompressedInMemory,
        Streaming,
    }

    public sealed partial class AudioClip : Object
    {
        [SerializeField] int m_Samples;
        [SerializeField] int m_Channels = 1;
        [SerializeField] int m_Frequency = 44100;
        float[] m_Data;

        AudioClip()
        {
        }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            if (lengthSamples <= 0 || channels <= 0 || frequency <= 0)
            {
                throw new ArgumentException("An audio clip needs a length, channels and a frequency above 0.");
            }
            return new AudioClip { name = name, m_Samples = lengthSamples, m_Channels = channels, m_Frequency = frequency };
        }

        /// <summary>The length in sample frames (one sample for each channel).</summary>
        public int samples
        {
            get { return m_Samples; }
        }

        /// <summary>The sample frames in each second.</summary>
        public int frequency
        {
            get { return m_Frequency; }
        }

        /// <summary>The length in seconds.</summary>
        public float length
        {
            get { return m_Frequency > 0 ? (float)m_Samples / m_Frequency : 0f; }
        }

        public AudioDataLoadState loadState { get; private set; } = AudioDataLoadState.Loaded;
        public AudioClipLoadType loadType
        {
            get { return AudioClipLoadType.DecompressOnLoad; }
        }

        public bool preloadAudioData
        {
            get { return true; }
        }

        public bool loadInBackground
        {
            get { return false; }
        }

        public bool LoadAudioData()
        {
            loadState = AudioDataLoadState.Loaded;
            return true;
        }

        public bool UnloadAudioData()
        {
            loadState = AudioDataLoadState.Unloaded;
            return true;
        }

        /// <summary>
        /// Writes data (interleaved by channel) from the sample frame offsetSamples on, wrapping
        /// round to the start of the clip; false when the offset is outside the clip.
        /// </summary>
        public bool SetData(float[] data, int offsetSamples)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            float[] buffer = Buffer();
            if (offsetSamples < 0 || offsetSamples >= m_Samples)
            {
                return false;
            }
            int start = offsetSamples * m_Channels;
            for (int i = 0; i < data.Length; i++)
            {
                buffer[(start + i) % buffer.Length] = data[i];
            }
            return true;
        }

        /// <summary>
        /// Fills data (interleaved by channel) from the sample frame offsetSamples on, wrapping
        /// round to the start of the clip; false when the offset is outside the clip.
        /// </summary>
        public bool GetData(float[] data, int offsetSamples)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            float[] buffer = Buffer();
            if (offsetSamples < 0 || offsetSamples >= m_Samples)
            {
                return false;
            }
            int start = offsetSamples * m_Channels;
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = buffer[(start + i) % buffer.Length];
            }
            return true;
        }

        float[] Buffer()
        {
            int size = Math.Max(m_Samples, 0) * Math.Max(m_Channels, 1);
            if (m_Data == null || m_Data.Length != size)
            {
                m_Data = new float[size];
            }
            return m_Data;
        }
    }
}
