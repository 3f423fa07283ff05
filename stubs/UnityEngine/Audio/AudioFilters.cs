// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// The audio filters and the reverb zone: no sound passes through them; their settings keep what is set.
using System;

namespace UnityEngine
{
    public enum AudioReverbPreset
    {
        Off,
        Generic,
        PaddedCell,
        Room,
        Bathroom,
        Livingroom,
        Stoneroom,
        Auditorium,
        Concerthall,
        Cave,
        Arena,
        Hangar,
        CarpetedHallway,
        Hallway,
        StoneCorridor,
        Alley,
        Forest,
        City,
        Mountains,
        Quarry,
        Plain,
        ParkingLot,
        SewerPipe,
        Underwater,
        Drugged,
        Dizzy,
        Psychotic,
        User,
    }

    public sealed partial class AudioLowPassFilter : Behaviour
    {
        public float cutoffFrequency { get; set; } = 5000f;
        public float lowpassResonanceQ { get; set; } = 1f;
        public AnimationCurve customCutoffCurve { get; set; } = new AnimationCurve();
    }

    public sealed partial class AudioHighPassFilter : Behaviour
    {
        public float cutoffFrequency { get; set; } = 5000f;
        public float highpassResonanceQ { get; set; } = 1f;
    }

    public sealed partial class AudioEchoFilter : Behaviour
    {
        public float delay { get; set; } = 500f;
        public float decayRatio { get; set; } = 0.5f;
        public float dryMix { get; set; } = 1f;
        public float wetMix { get; set; } = 1f;
    }

    public sealed partial class AudioDistortionFilter : Behaviour
    {
        public float distortionLevel { get; set; } = 0.5f;
    }

    public sealed partial class AudioReverbFilter : Behaviour
    {
        /// <summary>
        /// Setting a preset here changes no other setting, unlike Unity, where choosing a preset
        /// loads its values into the reverb settings and changing a setting turns the preset to
        /// User.
        /// </summary>
        public AudioReverbPreset reverbPreset { get; set; } = AudioReverbPreset.User;
        public float dryLevel { get; set; }
        public float room { get; set; }
        public float roomHF { get; set; }
        public float roomLF { get; set; }
        public float decayTime { get; set; } = 1f;
        public float decayHFRatio { get; set; } = 0.5f;
        public float reflectionsLevel { get; set; }
        public float reflectionsDelay { get; set; }
        public float reverbLevel { get; set; }
        public float reverbDelay { get; set; }
        public float hfReference { get; set; } = 5000f;
        public float lfReference { get; set; } = 250f;
        public float diffusion { get; set; } = 100f;
        public float density { get; set; } = 100f;
    }

    public sealed partial class AudioReverbZone : Behaviour
    {
        public float minDistance { get; set; } = 10f;
        public float maxDistance { get; set; } = 15f;
        /// <summary>
        /// As on the filter, the preset only holds its value here; in Unity a preset sets the
        /// zone's reverb settings.
        /// </summary>
        public AudioReverbPreset reverbPreset { get; set; } = AudioReverbPreset.Generic;
        public int room { get; set; }
        public int roomHF { get; set; }
        public int roomLF { get; set; }
        public float decayTime { get; set; } = 1f;
        public float decayHFRatio { get; set; } = 0.5f;
        public int reflections { get; set; }
        public float reflectionsDelay { get; set; }
        public int reverb { get; set; }
        public float reverbDelay { get; set; }
        public float HFReference { get; set; } = 5000f;
        public float LFReference { get; set; } = 250f;
        public float diffusion { get; set; } = 100f;
        public float density { get; set; } = 100f;
    }
}
