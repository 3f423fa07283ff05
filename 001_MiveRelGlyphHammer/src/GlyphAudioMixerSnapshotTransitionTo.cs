/*
 * Runs a mixer snapshot transition as one step of a node graph. Execute reads the required
 * snapshot from its socket, takes the transition time from its socket only when that socket is
 * active, calls TransitionTo and then returns the base result. The time is kept in a field, so a
 * run with no time input reuses whatever value that field already holds.
 */
using UnityEngine.Audio;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Audio.AudioMixerSnapshot), typeof(float))]
    [GlyphNodeAttribute("Audio/AudioMixerSnapshot/TransitionTo", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TransitionTo (timeToReach)")]
    public class GlyphAudioMixerSnapshotTransitionTo : GlyphOp
    {
      
        public UnityEngine.Audio.AudioMixerSnapshot _refTarget;
        /// <summary>
        /// hasPriority is set only on the target socket; the time socket's attribute instead names
        /// local_timeToReach as its field.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Audio.AudioMixerSnapshot), true, "AudioMixerSnapshot", (string) null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public float local_timeToReach;
        [GlyphDataSocket(typeof(float), true, "timeToReach", "local_timeToReach", false, true, false)]
        public GlyphDataSocket timeToReachSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The snapshot input is mandatory; the exception is raised before the time socket is
            // read or any transition starts.
            if (!this._refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(this._refTargetSocket);
            this._refTarget = (UnityEngine.Audio.AudioMixerSnapshot) this._refTargetSocket.GetData<UnityEngine.Audio.AudioMixerSnapshot>();
            // When the time socket is inactive, local_timeToReach keeps its prior value, e.g. 1.5
            // from an earlier run is used again.
            if (this.timeToReachSocket.isItemActive)
                this.local_timeToReach = (float) this.timeToReachSocket.GetData<float>();
            this._refTarget.TransitionTo(this.local_timeToReach);
            // Control passes on only after the transition call returns, and the base result
            // decides which execution plugs follow.
            return base.Execute(addl);
        }
        
        public override string GetTooltip() {
            return "Void AudioMixerSnapshot.TransitionTo(Float timeToReach)\r\n\r\nPerforms an interpolated transition towards this snapshot over the time interval specified.\r\n\r\ntimeToReachRelative time after which this snapshot should be reached from any current state.\r\n";
        }
    }
}
