// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// AudioSettings, AudioConfiguration and Microphone: there is no sound device; the configuration keeps what is set, the DSP clock does not run, no spatializer plugin and no microphone is found.
using System;

namespace UnityEngine
{
    public enum AudioSpeakerMode
    {
        Raw,
        Mono,
        Stereo,
        Quad,
        Surround,
        Mode5point1,
        Mode7point1,
        Prologic,
    }

    public partial struct AudioConfiguration
    {
        public AudioSpeakerMode speakerMode;
        public int dspBufferSize;
        public int sampleRate;
        public int numRealVoices;
        public int numVirtualVoices;
    }

    public sealed partial class AudioSettings
    {
        static AudioConfiguration s_Config = new AudioConfiguration
        {
            speakerMode = AudioSpeakerMode.Stereo,
            dspBufferSize = 1024,
            sampleRate = 48000,
            numRealVoices = 32,
            numVirtualVoices = 512,
        };

        public static AudioSpeakerMode driverCapabilities
        {
            get { return AudioSpeakerMode.Stereo; }
        }

        /// <summary>No device runs the DSP clock.</summary>
        public static double dspTime
        {
            get { return 0.0; }
        }

        public static AudioSpeakerMode speakerMode
        {
            get { return s_Config.speakerMode; }
            set { s_Config.speakerMode = value; }
        }

        public static int outputSampleRate
        {
            get { return s_Config.sampleRate; }
            set { s_Config.sampleRate = value; }
        }

        public static AudioConfiguration GetConfiguration()
        {
            return s_Config;
        }

        public static bool Reset(AudioConfiguration config)
        {
            s_Config = config;
            return true;
        }

        public static void GetDSPBufferSize(out int bufferLength, out int numBuffers)
        {
            bufferLength = s_Config.dspBufferSize;
            numBuffers = 4;
        }

        /// <summary>No spatializer plugin is installed: the name stays empty.</summary>
        public static string GetSpatializerPluginName()
        {
            return string.Empty;
        }

        public static string[] GetSpatializerPluginNames()
        {
            return new string[0];
        }

        public static void SetSpatializerPluginName(string pluginName)
        {
        }
    }

    public sealed partial class Microphone
    {
        public static string[] devices
        {
            get { return new string[0]; }
        }

        /// <summary>There is no microphone, so recording fails to start and no clip is made.</summary>
        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            return null;
        }

        public static void End(string deviceName)
        {
        }

        public static bool IsRecording(string deviceName)
        {
            return false;
        }

        public static int GetPosition(string deviceName)
        {
            return 0;
        }

        public static void GetDeviceCaps(string deviceName, out int minFreq, out int maxFreq)
        {
            minFreq = 0;
            maxFreq = 0;
        }
    }
}
