/*
 * Turns VideoPlayer.SetDirectAudioVolume into a graph node. Execute requires the player socket. It
 * refreshes the track index and volume only from sockets that are active, calls the player with
 * the stored pair, and then returns the base op's Execute result.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(VideoPlayer), typeof(ushort), typeof(float) })]
    [GlyphNodeAttribute("Video/VideoPlayer/SetDirectAudioVolume", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
        functionSignature = "SetDirectAudioVolume (trackIndex, volume)")]
    public class GlyphVideoPlayerSetDirectAudioVolume : GlyphOp
    {
        public VideoPlayer _refTarget;
        [ GlyphDataSocketAttribute(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [ GlyphDataSocketAttribute(typeof(ushort), true, "trackIndex", "local_trackIndex", false, true, false)]
        public GlyphDataSocket trackIndexSocket;
        // Keeps its value between runs. An inactive trackIndex socket reuses the value held here,
        // which is 0 unless it was set before.
        public ushort local_trackIndex;
        [ GlyphDataSocketAttribute(typeof(float), true, "volume", "local_volume", false, true, false)]
        public GlyphDataSocket volumeSocket;
        public float local_volume;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The player input is mandatory. Without it the node throws GlyphInvalidDataException
            // before it reads any other socket.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<VideoPlayer>();

            if (trackIndexSocket.isItemActive)
            {
                local_trackIndex = (ushort)trackIndexSocket.GetData<ushort>();
            }

            if (volumeSocket.isItemActive)
            {
                local_volume = (float)volumeSocket.GetData<float>();
            }

            // Nothing clamps the volume here. A socket value of 1.5 reaches the player as 1.5 on
            // track local_trackIndex.
            _refTarget.SetDirectAudioVolume(local_trackIndex, local_volume);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void VideoPlayer.SetDirectAudioVolume(UInt16 trackIndex, Float volume)

Set the direct-output audio volume for the specified track.

trackIndexTrack index for which the volume is set.
volumeNew volume, between 0 and 1.
";
        }
    }
}
