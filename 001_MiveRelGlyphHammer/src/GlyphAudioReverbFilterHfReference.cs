/*
 * Writes the high reference frequency of an audio reverb filter as one graph step. Execute reads
 * the required filter, takes local_hfReference from its socket only when that socket is active,
 * assigns the field to the filter and returns the base result. Since the value lives in a field,
 * an unwired frequency socket reapplies the last value held.
 */
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AudioReverbFilter), typeof(float))]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/HfReference", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HfReference_Set")]
    public class GlyphAudioReverbFilterHfReference : GlyphOp
    {
      
        public UnityEngine.AudioReverbFilter _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", (string) null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public float local_hfReference;
        [GlyphDataSocket(typeof(float), true, "hfReference", "local_hfReference", false, true, false)]
        public GlyphDataSocket hfReferenceSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The filter input must be active; the check comes before the frequency socket is
            // read.
            if (!this._refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(this._refTargetSocket);
            this._refTarget = (UnityEngine.AudioReverbFilter) this._refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            // With the socket inactive, a frequency such as 8000 from an earlier run is assigned
            // again.
            if (this.hfReferenceSocket.isItemActive)
                this.local_hfReference = (float) this.hfReferenceSocket.GetData<float>();
            // No range check is made here against the 20 to 20000 Hz the tooltip gives.
            this._refTarget.hfReference = this.local_hfReference;
            return base.Execute(addl);
        }
        
        public override string GetTooltip() {
            return "hfReference\r\n\r\nReference high frequency in Hz. Ranges from 20.0 to 20000.0. Default is 5000.0.\r\n\r\n";
        }
    }
}
