/*
 * Graph node that binds an AudioSource to one audio track of a VideoPlayer. Execute requires the
 * player socket and updates the track index and source only from active sockets. It passes the
 * stored pair to SetTargetAudioSource and returns the base op's Execute result.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(VideoPlayer), typeof(ushort), typeof(AudioSource) })]
    [GlyphNodeAttribute("Video/VideoPlayer/SetTargetAudioSource", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
        functionSignature = "SetTargetAudioSource (trackIndex, source)")]
    public class GlyphVideoPlayerSetTargetAudioSource : GlyphOp
    {
        public VideoPlayer _refTarget;
        [ GlyphDataSocketAttribute(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [ GlyphDataSocketAttribute(typeof(ushort), true, "trackIndex", "local_trackIndex", false, true, false)]
        public GlyphDataSocket trackIndexSocket;
        public ushort local_trackIndex;
        // This attribute names no backing field, unlike the trackIndex socket. Execute still
        // stores what it reads in local_source.
        [ GlyphDataSocketAttribute(typeof(AudioSource), true, "source", null, false, true, false)]
        public GlyphDataSocket sourceSocket;
        // Holds the last source read. With the source socket inactive, whatever this field already
        // holds is passed again.
        public AudioSource local_source;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<VideoPlayer>();

            if (trackIndexSocket.isItemActive)
            {
                local_trackIndex = (ushort)trackIndexSocket.GetData<ushort>();
            }

            if (sourceSocket.isItemActive)
            {
                local_source = (AudioSource)sourceSocket.GetData<AudioSource>();
            }

            // Example: the track socket is inactive with local_trackIndex at 2, and the source
            // socket supplies a new AudioSource. The call binds that source to track 2.
            _refTarget.SetTargetAudioSource(local_trackIndex, local_source);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void VideoPlayer.SetTargetAudioSource(UInt16 trackIndex, AudioSource source)

Sets the AudioSource that will receive audio samples for the specified track if this audio target is selected with Video.VideoPlayer.audioOutputMode.

trackIndexIndex of the audio track to associate with the specified AudioSource.
sourceAudioSource to associate with the audio track.
";
        }
    }
}
