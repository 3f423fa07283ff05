/*
 * Reads a reverb filter's decay HF ratio on demand for a data plug, with no execution step.
 * decayHFRatio_GetData, named by the plug attribute, fetches the required filter from its socket
 * on every call, stores it in _refTarget and returns the float as an object.
 */
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AudioReverbFilter))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/DecayHFRatio", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DecayHFRatio_Get")]
    public class GlyphAudioReverbFilterDecayHFRatio_Get : GlyphNoOp
    {
      
        public UnityEngine.AudioReverbFilter _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", (string) null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), "decayHFRatio_GetData", true, "decayHFRatio", false, false)]
        public GlyphDataPlug decayHFRatioPlug;

        public object decayHFRatio_GetData()
        {
            // With no active filter input the read throws instead of returning a default.
            if (!this._refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(this._refTargetSocket);
            // _refTarget is overwritten on every read, so it only reflects the latest call.
            this._refTarget = (UnityEngine.AudioReverbFilter) this._refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            return (object) this._refTarget.decayHFRatio;
        }
        
        public override string GetTooltip() {
            return "decayHFRatio\r\n\r\nDecay HF Ratio : High-frequency to low-frequency decay time ratio. Ranges from 0.1 to 2.0. Default is 0.5.\r\n\r\n";
        }
    }
}
