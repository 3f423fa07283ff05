/*
 * Reads a reverb filter's low reference frequency for a data plug on demand, with no execution
 * step. lfReference_GetData, named by the plug attribute, fetches the required filter from its
 * socket on each call, stores it in _refTarget and returns the float as an object.
 */
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AudioReverbFilter))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/LfReference", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LfReference_Get")]
    public class GlyphAudioReverbFilterLfReference_Get : GlyphNoOp
    {
      
        public UnityEngine.AudioReverbFilter _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", (string) null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), "lfReference_GetData", true, "lfReference", false, false)]
        public GlyphDataPlug lfReferencePlug;

        public object lfReference_GetData()
        {
            // With no active filter input the read throws instead of returning a default.
            if (!this._refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(this._refTargetSocket);
            // _refTarget is overwritten on every read and reflects only the latest call.
            this._refTarget = (UnityEngine.AudioReverbFilter) this._refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            return (object) this._refTarget.lfReference;
        }
        
        public override string GetTooltip() {
            return "lfReference\r\n\r\nReference low-frequency in Hz. Ranges from 20.0 to 1000.0. Default is 250.0.\r\n\r\n";
        }
    }
}
