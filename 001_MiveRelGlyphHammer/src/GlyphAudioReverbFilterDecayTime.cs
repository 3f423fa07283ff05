/*
 * Writes the low-frequency decay time of an audio reverb filter as one graph step. Execute reads
 * the required filter, takes local_decayTime from its socket only when that socket is active,
 * assigns it to the filter and returns the base result. A value set by an earlier run persists in
 * the field and is reused when the socket is unwired.
 */
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AudioReverbFilter), typeof(float))]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/DecayTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DecayTime_Set")]
    public class GlyphAudioReverbFilterDecayTime : GlyphOp
    {
      
        public UnityEngine.AudioReverbFilter _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", (string) null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public float local_decayTime;
        [GlyphDataSocket(typeof(float), true, "decayTime", "local_decayTime", false, true, false)]
        public GlyphDataSocket decayTimeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The filter input is required; the exception comes before the value socket is read.
            if (!this._refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(this._refTargetSocket);
            this._refTarget = (UnityEngine.AudioReverbFilter) this._refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            // When inactive, the stored local_decayTime is used, such as 3.0 kept from a previous
            // run.
            if (this.decayTimeSocket.isItemActive)
                this.local_decayTime = (float) this.decayTimeSocket.GetData<float>();
            // No clamping is done here to the 0.1 to 20.0 seconds the tooltip describes.
            this._refTarget.decayTime = this.local_decayTime;
            return base.Execute(addl);
        }
        
        public override string GetTooltip() {
            return "decayTime\r\n\r\nReverberation decay time at low-frequencies in seconds. Ranges from 0.1 to 20.0. Default is 1.0.\r\n\r\n";
        }
    }
}
