/*
 * Sets an audio mixer's update mode as one graph step. Execute reads the required mixer from its
 * socket, refreshes local_updateMode from its socket only when that socket is active, assigns it
 * to the mixer and returns the base result. An unwired mode socket therefore reapplies the mode
 * held from an earlier run, or the enum's default value if nothing has set it.
 */
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Audio.AudioMixer), typeof(UnityEngine.Audio.AudioMixerUpdateMode))]
    [GlyphNodeAttribute("Audio/AudioMixer/UpdateMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UpdateMode_Set")]
    public class GlyphAudioMixerUpdateMode : GlyphOp
    {
      
        public UnityEngine.Audio.AudioMixer _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Audio.AudioMixer), true, "AudioMixer", (string) null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Audio.AudioMixerUpdateMode local_updateMode;
        [GlyphDataSocket(typeof(UnityEngine.Audio.AudioMixerUpdateMode), true, "updateMode", "local_updateMode", false, true, false)]
        public GlyphDataSocket updateModeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing mixer throws here, before the mode socket is read, so the mixer is left
            // untouched.
            if (!this._refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(this._refTargetSocket);
            this._refTarget = (UnityEngine.Audio.AudioMixer) this._refTargetSocket.GetData<UnityEngine.Audio.AudioMixer>();
            // Skipped when the mode socket is inactive; the assignment below then uses the stored
            // field unchanged.
            if (this.updateModeSocket.isItemActive)
                this.local_updateMode = (UnityEngine.Audio.AudioMixerUpdateMode) this.updateModeSocket.GetData<UnityEngine.Audio.AudioMixerUpdateMode>();
            this._refTarget.updateMode = this.local_updateMode;
            // The base call runs only after the property has been set.
            return base.Execute(addl);
        }
        
        public override string GetTooltip() {
            return "updateMode\r\n\r\nHow time should progress for this AudioMixer. Used during Snapshot transitions.\r\n\r\n";
        }
    }
}
