/*
 * Exposes Unity's VideoPlayer to a node graph, one class per property read, property write or
 * method call, each acting on a VideoPlayer taken from its target socket. Read-only nodes derive
 * from GlyphNoOp. Each has a data plug whose attribute names a *_GetData method through nameof,
 * and that method resolves the target again on every pull and returns the value boxed as object.
 * Writing and calling nodes derive from GlyphOp. Their Execute resolves the target, refreshes each
 * argument only if its socket is active, applies the operation and then returns base.Execute.
 * Calling nodes store any result in retValue, which ResultGetData serves to later pulls.
 */
namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Property CanSetSkipOnDrop is declared public Get in class VideoPlayer
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Video.VideoPlayer))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Video/VideoPlayer/CanSetSkipOnDrop", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CanSetSkipOnDrop_Get")]
    public class GlyphVideoPlayerCanSetSkipOnDrop_Get : GlyphNoOp
    {
        /// <summary>
        /// Reference to the UnityEngine.Video.VideoPlayer that will be executed
        /// </summary>
        public UnityEngine.Video.VideoPlayer _refTarget = default;

        /// <summary>
        /// The target socket. canSetSkipOnDrop_GetData throws unless this socket is active, so the
        /// plug below never yields a value without a VideoPlayer behind it.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// nameof ties the plug to canSetSkipOnDrop_GetData, so renaming the method keeps the link
        /// checked by the compiler. The typeof(bool) here matches what the method returns.
        /// </summary>
        [GlyphDataPlug(typeof(bool), nameof(canSetSkipOnDrop_GetData), true, "canSetSkipOnDrop", false, false)]
        public GlyphDataPlug canSetSkipOnDropPlug;

        /// <summary>
        /// Runs each time the plug is pulled. It re-reads the socket instead of reusing _refTarget,
        /// so that field only mirrors the player fetched by the most recent pull.
        /// </summary>
        public object canSetSkipOnDrop_GetData()
        {
            // An inactive target socket is a hard error. The exception carries the socket, and no
            // fallback value is returned.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();

            // The bool is boxed, because every GetData method here returns object whatever the
            // plug's declared type.
            return _refTarget.canSetSkipOnDrop;
        }
        /// <summary>
        /// Returns fixed help text. The verbatim literal keeps its line breaks as typed, including
        /// the trailing blank line.
        /// </summary>
        public override string GetTooltip()
        {
            return
@"canSetSkipOnDrop

Determines whether the VideoPlayer skips frames to catch up with current time. (Read Only)

";
        }
    }

    /// <summary>
    /// Property CanSetTimeSource is declared public Get in class VideoPlayer
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Video.VideoPlayer))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Video/VideoPlayer/CanSetTimeSource", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CanSetTimeSource_Get")]
    public class GlyphVideoPlayerCanSetTimeSource_Get : GlyphNoOp
    {
        /// <summary>
        /// Reference to the UnityEngine.Video.VideoPlayer that will be executed
        /// </summary>
        public UnityEngine.Video.VideoPlayer _refTarget = default;

        /// <summary>
        /// Same target rule as the other getters: canSetTimeSource_GetData throws while this socket
        /// is inactive.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Binds the bool plug to canSetTimeSource_GetData by name.
        /// </summary>
        [GlyphDataPlug(typeof(bool), nameof(canSetTimeSource_GetData), true, "canSetTimeSource", false, false)]
        public GlyphDataPlug canSetTimeSourcePlug;

        /// <summary>
        /// Resolves the player fresh on every call and overwrites _refTarget, then reads the
        /// property once.
        /// </summary>
        public object canSetTimeSource_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();

            // Nothing is cached between pulls, so the value reflects the player's state at the
            // moment of each pull.
            return _refTarget.canSetTimeSource;
        }
        public override string GetTooltip()
        {
            return
@"canSetTimeSource

Whether the time source followed by the VideoPlayer can be changed. (Read Only)

";
        }
    }

    /// <summary>
    /// Property CanSetTime is declared public Get in class VideoPlayer
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Video.VideoPlayer))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Video/VideoPlayer/CanSetTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CanSetTime_Get")]
    public class GlyphVideoPlayerCanSetTime_Get : GlyphNoOp
    {
        /// <summary>
        /// Reference to the UnityEngine.Video.VideoPlayer that will be executed
        /// </summary>
        public UnityEngine.Video.VideoPlayer _refTarget = default;

        /// <summary>
        /// Target socket for canSetTime_GetData. If it is inactive, the pull throws instead of
        /// returning false.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The plug's bool type and the method named through nameof must stay in step with the
        /// property read below.
        /// </summary>
        [GlyphDataPlug(typeof(bool), nameof(canSetTime_GetData), true, "canSetTime", false, false)]
        public GlyphDataPlug canSetTimePlug;

        /// <summary>
        /// Same three steps as the other getters: check the socket, fetch the player into
        /// _refTarget, return the property boxed.
        /// </summary>
        public object canSetTime_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();

            return _refTarget.canSetTime;
        }
        public override string GetTooltip()
        {
            return
@"canSetTime

Whether current time can be changed using the time or timeFrames property. (Read Only)

";
        }
    }

    /// <summary>
    /// Property CanStep is declared public Get in class VideoPlayer
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Video.VideoPlayer))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Video/VideoPlayer/CanStep", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CanStep_Get")]
    public class GlyphVideoPlayerCanStep_Get : GlyphNoOp
    {
        /// <summary>
        /// Reference to the UnityEngine.Video.VideoPlayer that will be executed
        /// </summary>
        public UnityEngine.Video.VideoPlayer _refTarget = default;

        /// <summary>
        /// The target socket is checked before any read, so a missing player fails before the
        /// property is touched.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Links the bool plug to canStep_GetData by name.
        /// </summary>
        [GlyphDataPlug(typeof(bool), nameof(canStep_GetData), true, "canStep", false, false)]
        public GlyphDataPlug canStepPlug;

        /// <summary>
        /// Each pull repeats the socket check and fetch, so reconnecting the socket to another
        /// player takes effect on the next pull.
        /// </summary>
        public object canStep_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();

            return _refTarget.canStep;
        }
        public override string GetTooltip()
        {
            return
@"canStep

Returns true if the VideoPlayer can step forward through the video content. (Read Only)

";
        }
    }

    /// <summary>
    /// Property Clip is declared public Get in class VideoPlayer
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Video.VideoPlayer))]
    [GlyphSupportsSocket(typeof(UnityEngine.Video.VideoClip))]
    [GlyphNode("Video/VideoPlayer/Clip", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Clip_Get")]
    public class GlyphVideoPlayerClip_Get : GlyphNoOp
    {
        /// <summary>
        /// Reference to the UnityEngine.Video.VideoPlayer that will be executed
        /// </summary>
        public UnityEngine.Video.VideoPlayer _refTarget = default;

        /// <summary>
        /// Target socket. The clip getter and the clip setter below each have their own socket and
        /// _refTarget, and share no state.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Declared as VideoClip, so the plug hands out a clip reference rather than a value type.
        /// </summary>
        [GlyphDataPlug(typeof(UnityEngine.Video.VideoClip), nameof(clip_GetData), true, "clip", false, false)]
        public GlyphDataPlug clipPlug;

        /// <summary>
        /// Returns the clip reference without a null check, so whatever the property holds, null
        /// included, flows on unchanged.
        /// </summary>
        public object clip_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();

            // No copy is made. Downstream nodes receive the same VideoClip object the player
            // holds.
            return _refTarget.clip;
        }
        public override string GetTooltip()
        {
            return
@"clip

The clip being played by the VideoPlayer.

";
        }
    }


    /// <summary>
    /// Property Clip is declared public Set in class VideoPlayer
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Video.VideoPlayer), typeof(UnityEngine.Video.VideoClip))]
    [GlyphNode("Video/VideoPlayer/Clip", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Clip_Set")]
    public class GlyphVideoPlayerClip : GlyphOp
    {
        /// <summary>
        /// Reference to the UnityEngine.Video.VideoPlayer that will be executed
        /// </summary>
        public UnityEngine.Video.VideoPlayer _refTarget = default;

        /// <summary>
        /// Checked first in Execute, so an inactive target throws before clipSocket is read or
        /// local_clip changes.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Kept across runs. If clipSocket is inactive on a later run, the clip read last time, or
        /// null before any read, is assigned again.
        /// </summary>
        public UnityEngine.Video.VideoClip local_clip = default;

        /// <summary>
        /// Unlike the other value sockets in this file, this attribute passes null where those pass
        /// nameof of their local field.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Video.VideoClip), true, "clip", null, false, true, false)]
        public GlyphDataSocket clipSocket;

        /// <summary>
        /// Order is fixed: validate the target, refresh the argument, assign, then continue. Each
        /// step relies on the one before it.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // _refTarget is overwritten on every run, so the node always writes to the player
            // currently connected.
            _refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();
            // An inactive argument socket is not an error. The stored local value is used instead.
            if (clipSocket.isItemActive)
            {
                local_clip = clipSocket.GetData<UnityEngine.Video.VideoClip>();
            }

            // Operation
            _refTarget.clip = local_clip;

            // Reached only after the assignment succeeds. If the property setter throws, control
            // does not pass to the next node.
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return
@"clip

The clip being played by the VideoPlayer.

";
        }
    }

    /// <summary>
    /// Property ControlledAudioTrackCount is declared public Get in class VideoPlayer
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Video.VideoPlayer))]
    [GlyphSupportsSocket(typeof(ushort))]
    [GlyphNode("Video/VideoPlayer/ControlledAudioTrackCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ControlledAudioTrackCount_Get")]
    public class GlyphVideoPlayerControlledAudioTrackCount_Get : GlyphNoOp
    {
        /// <summary>
        /// Reference to the UnityEngine.Video.VideoPlayer that will be executed
        /// </summary>
        public UnityEngine.Video.VideoPlayer _refTarget = default;

        /// <summary>
        /// Target socket for the count getter, with the same throw-on-inactive rule.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The plug is typed ushort to match controlledAudioTrackCount; the value is boxed when
        /// returned.
        /// </summary>
        [GlyphDataPlug(typeof(ushort), nameof(controlledAudioTrackCount_GetData), true, "controlledAudioTrackCount", false, false)]
        public GlyphDataPlug controlledAudioTrackCountPlug;

        /// <summary>
        /// Resolves the player on every pull, so the count seen is the one set at that moment, for
        /// instance by the setter node below.
        /// </summary>
        public object controlledAudioTrackCount_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();

            return _refTarget.controlledAudioTrackCount;
        }
        public override string GetTooltip()
        {
            return
@"controlledAudioTrackCount

Number of audio tracks that this VideoPlayer will take control of. The other ones will be silenced. A maximum of 64 tracks are allowed.
The actual number of audio tracks cannot be known in advance when playing URLs, which is why this value is independent of the Video.VideoPlayer.audioTrackCount property.

";
        }
    }


    /// <summary>
    /// Property ControlledAudioTrackCount is declared public Set in class VideoPlayer
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Video.VideoPlayer), typeof(ushort))]
    [GlyphNode("Video/VideoPlayer/ControlledAudioTrackCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ControlledAudioTrackCount_Set")]
    public class GlyphVideoPlayerControlledAudioTrackCount : GlyphOp
    {
        /// <summary>
        /// Reference to the UnityEngine.Video.VideoPlayer that will be executed
        /// </summary>
        public UnityEngine.Video.VideoPlayer _refTarget = default;

        /// <summary>
        /// Required target. Without it Execute throws before the count is read.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Defaults to 0 and keeps its last value between runs. A run with an inactive count socket
        /// writes the previous count again, or 0 the first time.
        /// </summary>
        public ushort local_controlledAudioTrackCount = default;

        /// <summary>
        /// nameof points the socket at local_controlledAudioTrackCount, the field that holds the
        /// value used when nothing is connected.
        /// </summary>
        [GlyphDataSocket(typeof(ushort), true, "controlledAudioTrackCount", nameof(local_controlledAudioTrackCount), false, true, false)]
        public GlyphDataSocket controlledAudioTrackCountSocket;

        /// <summary>
        /// Validates the target, refreshes the count if its socket is active, writes it, then
        /// continues to base.Execute.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();
            if (controlledAudioTrackCountSocket.isItemActive)
            {
                // The ushort is passed on as read. Any limit on the count is left to the
                // VideoPlayer property itself.
                local_controlledAudioTrackCount = controlledAudioTrackCountSocket.GetData<ushort>();
            }

            // Operation
            _refTarget.controlledAudioTrackCount = local_controlledAudioTrackCount;

            // Runs only after the property write has returned without throwing.
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return
@"controlledAudioTrackCount

Number of audio tracks that this VideoPlayer will take control of. The other ones will be silenced. A maximum of 64 tracks are allowed.
The actual number of audio tracks cannot be known in advance when playing URLs, which is why this value is independent of the Video.VideoPlayer.audioTrackCount property.

";
        }
    }

    /// <summary>
    /// Property ControlledAudioTrackMaxCount is declared public Get in class VideoPlayer
    /// </summary>
    [GlyphSupportsSocket(typeof(ushort))]
    [GlyphNode("Video/VideoPlayer/ControlledAudioTrackMaxCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ControlledAudioTrackMaxCount_Get")]
    public class GlyphVideoPlayerControlledAudioTrackMaxCount_Get : GlyphNoOp
    {

        /// <summary>
        /// The only node in this file without a target socket, because the value is read from the
        /// VideoPlayer type itself.
        /// </summary>
        [GlyphDataPlug(typeof(ushort), nameof(controlledAudioTrackMaxCount_GetData), true, "controlledAudioTrackMaxCount", false, false)]
        public GlyphDataPlug controlledAudioTrackMaxCountPlug;

        /// <summary>
        /// Needs no socket check and so never throws GlyphInvalidDataException. It returns the same
        /// value whichever player the graph uses.
        /// </summary>
        public object controlledAudioTrackMaxCount_GetData()
        {
            // Read through the type name, not an instance, since the property is static.
            return UnityEngine.Video.VideoPlayer.controlledAudioTrackMaxCount;
        }
        public override string GetTooltip()
        {
            return
@"controlledAudioTrackMaxCount

Maximum number of audio tracks that can be controlled.

";
        }
    }

    /// <summary>
    /// Method EnableAudioTrack(UInt16, Boolean) is declared in VideoPlayer
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Video.VideoPlayer), typeof(ushort), typeof(bool))]
    [GlyphNode("Video/VideoPlayer/EnableAudioTrack", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "EnableAudioTrack (trackIndex, enabled)")]
    public class GlyphVideoPlayerEnableAudioTrack : GlyphOp
    {
        /// <summary>
        /// Reference to the UnityEngine.Video.VideoPlayer that will be executed
        /// </summary>
        public UnityEngine.Video.VideoPlayer _refTarget = default;

        /// <summary>
        /// Required target. Execute throws before either argument is read if this socket is
        /// inactive.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Defaults to 0. If trackIndexSocket is never active, every call addresses track 0.
        /// </summary>
        public ushort local_trackIndex = default;

        /// <summary>
        /// nameof ties the index socket to local_trackIndex, the stored fallback value.
        /// </summary>
        [GlyphDataSocket(typeof(ushort), true, "trackIndex", nameof(local_trackIndex), false, true, false)]
        public GlyphDataSocket trackIndexSocket;

        /// <summary>
        /// Defaults to false. An unconnected enabled socket therefore disables the track, or
        /// repeats whatever was read last.
        /// </summary>
        public bool local_enabled = default;

        /// <summary>
        /// Socket for the on/off flag, backed by local_enabled.
        /// </summary>
        [GlyphDataSocket(typeof(bool), true, "enabled", nameof(local_enabled), false, true, false)]
        public GlyphDataSocket enabledSocket;

        /// <summary>
        /// Example: on a first run with only enabledSocket active and carrying true,
        /// local_trackIndex is still 0, so EnableAudioTrack(0, true) is called.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();
            // Each argument is refreshed on its own, so one connected and one unconnected socket
            // mix a new value with a stored one.
            if (trackIndexSocket.isItemActive)
            {
                local_trackIndex = trackIndexSocket.GetData<ushort>();
            }
            // Read after the index. The order of the two reads does not change the call, because
            // both values are only used below.
            if (enabledSocket.isItemActive)
            {
                local_enabled = enabledSocket.GetData<bool>();
            }

            // Operation
            _refTarget.EnableAudioTrack(local_trackIndex, local_enabled);

            // Continues the execution flow only once EnableAudioTrack has returned.
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return
@"Void VideoPlayer.EnableAudioTrack(UInt16 trackIndex, Bool enabled)

Enable/disable audio track decoding. Only effective when the VideoPlayer is not currently playing.

trackIndexIndex of the audio track to enable/disable.
enabledTrue for enabling the track. False for disabling the track.
";
        }
    }

    /// <summary>
    /// Property ExternalReferenceTime is declared public Get in class VideoPlayer
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Video.VideoPlayer))]
    [GlyphSupportsSocket(typeof(double))]
    [GlyphNode("Video/VideoPlayer/ExternalReferenceTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ExternalReferenceTime_Get")]
    public class GlyphVideoPlayerExternalReferenceTime_Get : GlyphNoOp
    {
        /// <summary>
        /// Reference to the UnityEngine.Video.VideoPlayer that will be executed
        /// </summary>
        public UnityEngine.Video.VideoPlayer _refTarget = default;

        /// <summary>
        /// Target socket. A pull with it inactive throws rather than returning 0.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Plug typed double, matching externalReferenceTime.
        /// </summary>
        [GlyphDataPlug(typeof(double), nameof(externalReferenceTime_GetData), true, "externalReferenceTime", false, false)]
        public GlyphDataPlug externalReferenceTimePlug;

        /// <summary>
        /// Fetches the player anew on each pull and returns the double boxed.
        /// </summary>
        public object externalReferenceTime_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();

            // Read live, so consecutive pulls may see different values if the setter below runs in
            // between.
            return _refTarget.externalReferenceTime;
        }
        public override string GetTooltip()
        {
            return
@"externalReferenceTime

Reference time of the external clock the Video.VideoPlayer uses to correct its drift.

";
        }
    }

    /// <summary>
    /// Property ExternalReferenceTime is declared public Set in class VideoPlayer
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Video.VideoPlayer), typeof(double))]
    [GlyphNode("Video/VideoPlayer/ExternalReferenceTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ExternalReferenceTime_Set")]
    public class GlyphVideoPlayerExternalReferenceTime : GlyphOp
    {
        /// <summary>
        /// Reference to the UnityEngine.Video.VideoPlayer that will be executed
        /// </summary>
        public UnityEngine.Video.VideoPlayer _refTarget = default;

        /// <summary>
        /// Required target for the write. It is checked before the time socket.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Defaults to 0.0 and persists. With the time socket inactive, each run writes the last
        /// value read, for instance 12.5 again after one run that read 12.5.
        /// </summary>
        public double local_externalReferenceTime = default;

        /// <summary>
        /// Binds the time socket to local_externalReferenceTime through nameof.
        /// </summary>
        [GlyphDataSocket(typeof(double), true, "externalReferenceTime", nameof(local_externalReferenceTime), false, true, false)]
        public GlyphDataSocket externalReferenceTimeSocket;

        /// <summary>
        /// Same sequence as the other setters. The double is assigned without any range check here.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();
            // Reads the double only when the socket is active and otherwise keeps the stored
            // value.
            if (externalReferenceTimeSocket.isItemActive)
            {
                local_externalReferenceTime = externalReferenceTimeSocket.GetData<double>();
            }

            // Operation
            _refTarget.externalReferenceTime = local_externalReferenceTime;

            // The next node runs after the new reference time has been assigned.
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return
@"externalReferenceTime

Reference time of the external clock the Video.VideoPlayer uses to correct its drift.

";
        }
    }

    /// <summary>
    /// Property FrameCount is declared public Get in class VideoPlayer
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Video.VideoPlayer))]
    [GlyphSupportsSocket(typeof(ulong))]
    [GlyphNode("Video/VideoPlayer/FrameCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FrameCount_Get")]
    public class GlyphVideoPlayerFrameCount_Get : GlyphNoOp
    {
        /// <summary>
        /// Reference to the UnityEngine.Video.VideoPlayer that will be executed
        /// </summary>
        public UnityEngine.Video.VideoPlayer _refTarget = default;

        /// <summary>
        /// Target socket for the frame-count read.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Typed ulong, unlike the frame index node, whose plug is a signed long.
        /// </summary>
        [GlyphDataPlug(typeof(ulong), nameof(frameCount_GetData), true, "frameCount", false, false)]
        public GlyphDataPlug frameCountPlug;

        /// <summary>
        /// Validates and fetches the player, then returns the count boxed as ulong.
        /// </summary>
        public object frameCount_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();

            // The count is read from the player at pull time; nothing here caches it.
            return _refTarget.frameCount;
        }
        public override string GetTooltip()
        {
            return
@"frameCount

Number of frames in the current video content.

";
        }
    }

    /// <summary>
    /// Property FrameRate is declared public Get in class VideoPlayer
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Video.VideoPlayer))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Video/VideoPlayer/FrameRate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FrameRate_Get")]
    public class GlyphVideoPlayerFrameRate_Get : GlyphNoOp
    {
        /// <summary>
        /// Reference to the UnityEngine.Video.VideoPlayer that will be executed
        /// </summary>
        public UnityEngine.Video.VideoPlayer _refTarget = default;

        /// <summary>
        /// Required target for the frame-rate read.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Plug typed float, the type frameRate returns.
        /// </summary>
        [GlyphDataPlug(typeof(float), nameof(frameRate_GetData), true, "frameRate", false, false)]
        public GlyphDataPlug frameRatePlug;

        /// <summary>
        /// Each pull re-resolves the player into _refTarget before reading.
        /// </summary>
        public object frameRate_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();

            // Returned boxed as a float, with no rounding or conversion.
            return _refTarget.frameRate;
        }
        public override string GetTooltip()
        {
            return
@"frameRate

The frame rate of the clip or URL in frames/second. (Read Only).

";
        }
    }

    /// <summary>
    /// Property Frame is declared public Get in class VideoPlayer
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Video.VideoPlayer))]
    [GlyphSupportsSocket(typeof(long))]
    [GlyphNode("Video/VideoPlayer/Frame", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Frame_Get")]
    public class GlyphVideoPlayerFrame_Get : GlyphNoOp
    {
        /// <summary>
        /// Reference to the UnityEngine.Video.VideoPlayer that will be executed
        /// </summary>
        public UnityEngine.Video.VideoPlayer _refTarget = default;

        /// <summary>
        /// Target socket. An inactive socket makes frame_GetData throw.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Typed long, matching the frame property.
        /// </summary>
        [GlyphDataPlug(typeof(long), nameof(frame_GetData), true, "frame", false, false)]
        public GlyphDataPlug framePlug;

        /// <summary>
        /// Same check, fetch and read as the other getters.
        /// </summary>
        public object frame_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();

            // Read at the moment of the pull, so it can differ between two pulls in the same graph
            // run.
            return _refTarget.frame;
        }
        public override string GetTooltip()
        {
            return
@"frame

The frame index currently being displayed by the VideoPlayer.

";
        }
    }


    /// <summary>
    /// Property Frame is declared public Set in class VideoPlayer
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Video.VideoPlayer), typeof(long))]
    [GlyphNode("Video/VideoPlayer/Frame", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Frame_Set")]
    public class GlyphVideoPlayerFrame : GlyphOp
    {
        /// <summary>
        /// Reference to the UnityEngine.Video.VideoPlayer that will be executed
        /// </summary>
        public UnityEngine.Video.VideoPlayer _refTarget = default;

        /// <summary>
        /// Required target. Execute throws before frameSocket is read.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Defaults to 0 and keeps the last value read. A run with an unconnected frame socket
        /// writes the stored frame again.
        /// </summary>
        public long local_frame = default;

        /// <summary>
        /// nameof binds the socket to local_frame.
        /// </summary>
        [GlyphDataSocket(typeof(long), true, "frame", nameof(local_frame), false, true, false)]
        public GlyphDataSocket frameSocket;

        /// <summary>
        /// Assigns the frame after validating the target, then continues.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();
            // The long from the socket is written as is. Values outside the clip's range are left
            // for the property to handle.
            if (frameSocket.isItemActive)
            {
                local_frame = frameSocket.GetData<long>();
            }

            // Operation
            _refTarget.frame = local_frame;

            // Reached only when the frame assignment did not throw.
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return
@"frame

The frame index currently being displayed by the VideoPlayer.

";
        }
    }

    /// <summary>
    /// Method GetAudioChannelCount(UInt16) is declared in VideoPlayer
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Video.VideoPlayer), typeof(ushort))]
    [GlyphSupportsSocket(typeof(ushort))]
    [GlyphNode("Video/VideoPlayer/GetAudioChannelCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetAudioChannelCount (trackIndex)")]
    public class GlyphVideoPlayerGetAudioChannelCount : GlyphOp
    {
        /// <summary>
        /// Reference to the UnityEngine.Video.VideoPlayer that will be executed
        /// </summary>
        public UnityEngine.Video.VideoPlayer _refTarget = default;

        /// <summary>
        /// Target socket. This node both executes and exposes a result plug.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Defaults to 0 and keeps its value between runs, like the other stored arguments.
        /// </summary>
        public ushort local_trackIndex = default;

        /// <summary>
        /// nameof links the index socket to local_trackIndex.
        /// </summary>
        [GlyphDataSocket(typeof(ushort), true, "trackIndex", nameof(local_trackIndex), false, true, false)]
        public GlyphDataSocket trackIndexSocket;

        /// <summary>
        /// Holds the result of the most recent Execute. Before the first run it is 0.
        /// </summary>
        public ushort retValue = default;
        /// <summary>
        /// ResultGetData serves this plug. The label is the CLR type name of the result.
        /// </summary>
        [GlyphDataPlug(typeof(ushort), nameof(ResultGetData), true, "UInt16", false, false)]
        public GlyphDataPlug result;

        /// <summary>
        /// Must run before the result plug is pulled; otherwise the plug yields the stale or
        /// default retValue.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();

            // Example: a run with index 1 stores 1 here, and a later run with the socket inactive
            // queries track 1 again.
            if (trackIndexSocket.isItemActive)
            {
                local_trackIndex = trackIndexSocket.GetData<ushort>();
            }

            // Operation
            retValue = _refTarget.GetAudioChannelCount(local_trackIndex);

            // retValue is set before control moves on, so nodes reached afterwards see the new
            // count.
            return base.Execute(addl);
        }

        /// <summary>
        /// Only returns the stored value and never calls the player itself, so it cannot throw for
        /// a missing target.
        /// </summary>
        public object ResultGetData() { return retValue; }
        public override string GetTooltip()
        {
            return
@"UInt16 VideoPlayer.GetAudioChannelCount(UInt16 trackIndex)

The number of audio channels in the specified audio track.

trackIndexIndex for the audio track being queried.
Number of audio channels.
";
        }
    }

    /// <summary>
    /// Method GetAudioLanguageCode(UInt16) is declared in VideoPlayer
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Video.VideoPlayer), typeof(ushort))]
    [GlyphSupportsSocket(typeof(string))]
    [GlyphNode("Video/VideoPlayer/GetAudioLanguageCode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetAudioLanguageCode (trackIndex)")]
    public class GlyphVideoPlayerGetAudioLanguageCode : GlyphOp
    {
        /// <summary>
        /// Reference to the UnityEngine.Video.VideoPlayer that will be executed
        /// </summary>
        public UnityEngine.Video.VideoPlayer _refTarget = default;

        /// <summary>
        /// Target socket, checked first in Execute.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Stored index, defaulting to 0, reused when trackIndexSocket is inactive.
        /// </summary>
        public ushort local_trackIndex = default;

        /// <summary>
        /// Index socket backed by local_trackIndex.
        /// </summary>
        [GlyphDataSocket(typeof(ushort), true, "trackIndex", nameof(local_trackIndex), false, true, false)]
        public GlyphDataSocket trackIndexSocket;

        /// <summary>
        /// Reference-typed, so it is null until Execute has run once.
        /// </summary>
        public string retValue = default;
        /// <summary>
        /// Plug for the language string, served from retValue by ResultGetData.
        /// </summary>
        [GlyphDataPlug(typeof(string), nameof(ResultGetData), true, "String", false, false)]
        public GlyphDataPlug result;

        /// <summary>
        /// Validates, refreshes the index, stores the returned string, then continues.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();

            if (trackIndexSocket.isItemActive)
            {
                local_trackIndex = trackIndexSocket.GetData<ushort>();
            }

            // Operation
            retValue = _refTarget.GetAudioLanguageCode(local_trackIndex);

            // Continues after retValue has been replaced, so downstream pulls see this run's
            // string.
            return base.Execute(addl);
        }

        /// <summary>
        /// Returns the stored string as is, null included, without querying the player.
        /// </summary>
        public object ResultGetData() { return retValue; }
        public override string GetTooltip()
        {
            return
@"String VideoPlayer.GetAudioLanguageCode(UInt16 trackIndex)

Returns the language code, if any, for the specified track.

trackIndexIndex of the audio track to query.
Language code.
";
        }
    }

    /// <summary>
    /// Method GetDirectAudioMute(UInt16) is declared in VideoPlayer
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Video.VideoPlayer), typeof(ushort))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Video/VideoPlayer/GetDirectAudioMute", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetDirectAudioMute (trackIndex)")]
    public class GlyphVideoPlayerGetDirectAudioMute : GlyphOp
    {
        /// <summary>
        /// Reference to the UnityEngine.Video.VideoPlayer that will be executed
        /// </summary>
        public UnityEngine.Video.VideoPlayer _refTarget = default;

        /// <summary>
        /// Required target. Execute throws before reading the index if this is inactive.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Stored track index, 0 by default, kept between runs.
        /// </summary>
        public ushort local_trackIndex = default;

        /// <summary>
        /// Binds the index socket to local_trackIndex through nameof.
        /// </summary>
        [GlyphDataSocket(typeof(ushort), true, "trackIndex", nameof(local_trackIndex), false, true, false)]
        public GlyphDataSocket trackIndexSocket;

        /// <summary>
        /// Holds the last mute state read. It stays false until the first Execute, so an early pull
        /// reads false.
        /// </summary>
        public bool retValue = default;
        /// <summary>
        /// Result plug typed bool and served from retValue.
        /// </summary>
        [GlyphDataPlug(typeof(bool), nameof(ResultGetData), true, "Boolean", false, false)]
        public GlyphDataPlug result;

        /// <summary>
        /// Same order as the other method nodes: target, index, call, continue.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();

            // An inactive socket keeps the previous index, so repeated runs keep querying the same
            // track.
            if (trackIndexSocket.isItemActive)
            {
                local_trackIndex = trackIndexSocket.GetData<ushort>();
            }

            // Operation
            retValue = _refTarget.GetDirectAudioMute(local_trackIndex);

            // The mute state is stored before control moves on.
            return base.Execute(addl);
        }

        /// <summary>
        /// Pure accessor. It returns the boxed retValue and never touches the player.
        /// </summary>
        public object ResultGetData() { return retValue; }
        /// <summary>
        /// Fixed help text. The parameter line ends after the name, with nothing following it.
        /// </summary>
        public override string GetTooltip()
        {
            return
@"Bool VideoPlayer.GetDirectAudioMute(UInt16 trackIndex)

Get the direct-output audio mute status for the specified track.

trackIndex
";
        }
    }
}
