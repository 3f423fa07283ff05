/*
 * Writes the high-to-low frequency decay ratio of an audio reverb filter as one graph step.
 * Execute reads the required filter, refreshes local_decayHFRatio only when its socket is active,
 * assigns the field to the filter and returns the base result. An unwired value socket reapplies
 * the value last held.
 */
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AudioReverbFilter), typeof(float))]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/DecayHFRatio", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DecayHFRatio_Set")]
    public class GlyphAudioReverbFilterDecayHFRatio : GlyphOp
    {
      
        public UnityEngine.AudioReverbFilter _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", (string) null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public float local_decayHFRatio;
        [GlyphDataSocket(typeof(float), true, "decayHFRatio", "local_decayHFRatio", false, true, false)]
        public GlyphDataSocket decayHFRatioSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Without an active filter input the node throws before reading the value, so no
            // property is changed.
            if (!this._refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(this._refTargetSocket);
            this._refTarget = (UnityEngine.AudioReverbFilter) this._refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            // For example, a first run wired to 1.2 and a second run with the socket inactive both
            // assign 1.2.
            if (this.decayHFRatioSocket.isItemActive)
                this.local_decayHFRatio = (float) this.decayHFRatioSocket.GetData<float>();
            // The value is passed through unchanged; nothing here limits it to the 0.1 to 2.0
            // range the tooltip gives.
            this._refTarget.decayHFRatio = this.local_decayHFRatio;
            return base.Execute(addl);
        }
        
        public override string GetTooltip() {
            return "decayHFRatio\r\n\r\nDecay HF Ratio : High-frequency to low-frequency decay time ratio. Ranges from 0.1 to 2.0. Default is 0.5.\r\n\r\n";
        }
    }
}
