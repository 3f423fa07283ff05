// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// VideoPlayer and VideoClip: there is no video decoder; playing sets the playing state and nothing is shown or heard; settings keep what is set.
using System;
using System.Collections.Generic;

namespace UnityEngine.Video
{
    public enum VideoSource
    {
        VideoClip,
        Url,
    }

    public enum VideoRenderMode
    {
        CameraFarPlane,
        CameraNearPlane,
        RenderTexture,
        MaterialOverride,
        APIOnly,
    }

    public enum Video3DLayout
    {
        No3D,
        SideBySide3D,
        OverUnder3D,
    }

    public enum VideoAspectRatio
    {
        NoScaling,
        FitVertically,
        FitHorizontally,
        FitInside,
        FitOutside,
        Stretch,
    }

    public enum VideoTimeSource
    {
        AudioDSPTimeSource,
        GameTimeSource,
    }

    public enum VideoTimeReference
    {
        Freerun,
        InternalTime,
        ExternalTime,
    }

    public enum VideoAudioOutputMode
    {
        None,
        AudioSource,
        Direct,
        APIOnly,
    }

    /// <summary>A movie asset; with no decoder it has no frames, no size and no audio tracks.</summary>
    public sealed partial class VideoClip : Object
    {
        VideoClip()
        {
        }

        public string originalPath
        {
            get { return string.Empty; }
        }

        public ulong frameCount
        {
            get { return 0; }
        }

        public double frameRate
        {
            get { return 0.0; }
        }

        public double length
        {
            get { return 0.0; }
        }

        public uint width
        {
            get { return 0; }
        }

        public uint height
        {
            get { return 0; }
        }

        public uint pixelAspectRatioNumerator
        {
            get { return 1; }
        }

        public uint pixelAspectRatioDenominator
        {
            get { return 1; }
        }

        public ushort audioTrackCount
        {
            get { return 0; }
        }

        public ushort GetAudioChannelCount(ushort audioTrackIdx)
        {
            return 0;
        }

        public uint GetAudioSampleRate(ushort audioTrackIdx)
        {
            return 0;
        }

        public string GetAudioLanguage(ushort audioTrackIdx)
        {
            return string.Empty;
        }
    }

    public sealed partial class VideoPlayer : Behaviour
    {
        readonly Dictionary<ushort, bool> m_TrackEnabled = new Dictionary<ushort, bool>();
        readonly Dictionary<ushort, bool> m_DirectMute = new Dictionary<ushort, bool>();
        readonly Dictionary<ushort, float> m_DirectVolume = new Dictionary<ushort, float>();
        readonly Dictionary<ushort, AudioSource> m_TargetSource = new Dictionary<ushort, AudioSource>();

        public VideoSource source { get; set; }
        public VideoClip clip { get; set; }
        public string url { get; set; } = string.Empty;
        public VideoRenderMode renderMode { get; set; }
        public Camera targetCamera { get; set; }
        public RenderTexture targetTexture { get; set; }
        public Renderer targetMaterialRenderer { get; set; }
        public string targetMaterialProperty { get; set; } = string.Empty;
        public float targetCameraAlpha { get; set; } = 1f;
        public Video3DLayout targetCamera3DLayout { get; set; }
        public VideoAspectRatio aspectRatio { get; set; }
        public VideoAudioOutputMode audioOutputMode { get; set; }
        public ushort controlledAudioTrackCount { get; set; }
        public bool playOnAwake { get; set; } = true;
        public bool waitForFirstFrame { get; set; } = true;
        public bool isLooping { get; set; }
        public bool skipOnDrop { get; set; } = true;
        public bool sendFrameReadyEvents { get; set; }
        public float playbackSpeed { get; set; } = 1f;
        /// <summary>
        /// Time and frame are stored apart in this stub, so setting one leaves the other as it was
        /// and StepForward moves only frame; in Unity both describe one playback position, and
        /// setting either seeks.
        /// </summary>
        public double time { get; set; }
        public long frame { get; set; } = -1;
        public double externalReferenceTime { get; set; }
        public VideoTimeSource timeSource { get; set; }
        public VideoTimeReference timeReference { get; set; }

        public bool isPlaying { get; private set; }
        public bool isPrepared { get; private set; }

        /// <summary>Nothing is decoded, so no frame is drawn into a texture.</summary>
        public Texture texture
        {
            get { return null; }
        }

        public ulong frameCount
        {
            get { return clip != null ? clip.frameCount : 0; }
        }

        public float frameRate
        {
            get { return clip != null ? (float)clip.frameRate : 0f; }
        }

        public ushort audioTrackCount
        {
            get { return clip != null ? clip.audioTrackCount : (ushort)0; }
        }

        public static ushort controlledAudioTrackMaxCount
        {
            get { return 64; }
        }

        public bool canSetTime
        {
            get { return true; }
        }

        public bool canSetPlaybackSpeed
        {
            get { return true; }
        }

        public bool canSetSkipOnDrop
        {
            get { return true; }
        }

        public bool canSetTimeSource
        {
            get { return true; }
        }

        public bool canStep
        {
            get { return true; }
        }

        /// <summary>There is no sound device to play the direct output.</summary>
        public bool canSetDirectAudioVolume
        {
            get { return false; }
        }

        public void Prepare()
        {
            // Preparation completes at once in this stub; in Unity Prepare starts an asynchronous
            // preparation, and isPrepared becomes true only when it finishes.
            isPrepared = true;
        }

        public void Play()
        {
            // Playback starts at once here even when unprepared; in Unity, Play on an unprepared
            // player first prepares it, and playing begins only when that is done.
            isPrepared = true;
            isPlaying = true;
        }

        public void Pause()
        {
            isPlaying = false;
        }

        /// <summary>Stops and goes back to the start; the player must be prepared again.</summary>
        public void Stop()
        {
            isPlaying = false;
            isPrepared = false;
            time = 0.0;
            frame = -1;
        }

        /// <summary>Moves on one frame and pauses.</summary>
        public void StepForward()
        {
            isPlaying = false;
            frame++;
        }

        public void EnableAudioTrack(ushort trackIndex, bool enabled)
        {
            m_TrackEnabled[trackIndex] = enabled;
        }

        public bool IsAudioTrackEnabled(ushort trackIndex)
        {
            bool enabled;
            return !m_TrackEnabled.TryGetValue(trackIndex, out enabled) || enabled;
        }

        public ushort GetAudioChannelCount(ushort trackIndex)
        {
            return clip != null ? clip.GetAudioChannelCount(trackIndex) : (ushort)0;
        }

        public string GetAudioLanguageCode(ushort trackIndex)
        {
            return clip != null ? clip.GetAudioLanguage(trackIndex) : string.Empty;
        }

        public void SetDirectAudioMute(ushort trackIndex, bool mute)
        {
            m_DirectMute[trackIndex] = mute;
        }

        public bool GetDirectAudioMute(ushort trackIndex)
        {
            bool mute;
            return m_DirectMute.TryGetValue(trackIndex, out mute) && mute;
        }

        public void SetDirectAudioVolume(ushort trackIndex, float volume)
        {
            m_DirectVolume[trackIndex] = volume;
        }

        public float GetDirectAudioVolume(ushort trackIndex)
        {
            float volume;
            return m_DirectVolume.TryGetValue(trackIndex, out volume) ? volume : 1f;
        }

        public void SetTargetAudioSource(ushort trackIndex, AudioSource source)
        {
            m_TargetSource[trackIndex] = source;
        }

        public AudioSource GetTargetAudioSource(ushort trackIndex)
        {
            AudioSource source;
            return m_TargetSource.TryGetValue(trackIndex, out source) ? source : null;
        }
    }
}
