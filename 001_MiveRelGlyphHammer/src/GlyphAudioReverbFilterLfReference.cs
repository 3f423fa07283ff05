/*
 * Writes the low reference frequency of an audio reverb filter as one graph step. Execute reads
 * the required filter, refreshes local_lfReference only when its socket is active, assigns the
 * field to the filter and returns the base result. A run without a frequency input reuses the
 * field's previous value.
 */
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AudioReverbFilter), typeof(float))]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/LfReference", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LfReference_Set")]
    public class GlyphAudioReverbFilterLfReference : GlyphOp
    {
      
        public UnityEngine.AudioReverbFilter _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", (string) null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public float local_lfReference;
        [GlyphDataSocket(typeof(float), true, "lfReference", "local_lfReference", false, true, false)]
        public GlyphDataSocket lfReferenceSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing filter throws before the frequency is read, leaving the filter unchanged.
            if (!this._refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(this._refTargetSocket);
            this._refTarget = (UnityEngine.AudioReverbFilter) this._refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            // For example, 400 set on one run is written again on a later run whose socket is
            // inactive.
            if (this.lfReferenceSocket.isItemActive)
                this.local_lfReference = (float) this.lfReferenceSocket.GetData<float>();
            // The value is assigned as is; the 20 to 1000 Hz range in the tooltip is not enforced
            // here.
            this._refTarget.lfReference = this.local_lfReference;
            return base.Execute(addl);
        }
        
        public override string GetTooltip() {
            return "lfReference\r\n\r\nReference low-frequency in Hz. Ranges from 20.0 to 1000.0. Default is 250.0.\r\n\r\n";
        }
    }
}
