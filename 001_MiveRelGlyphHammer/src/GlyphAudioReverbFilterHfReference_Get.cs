/*
 * Reads a reverb filter's high reference frequency for a data plug on demand, with no execution
 * step. hfReference_GetData, which the plug attribute names, resolves the required filter on every
 * call, keeps it in _refTarget and returns the float as an object.
 */
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AudioReverbFilter))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/HfReference", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HfReference_Get")]
    public class GlyphAudioReverbFilterHfReference_Get : GlyphNoOp
    {
      
        public UnityEngine.AudioReverbFilter _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", (string) null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), "hfReference_GetData", true, "hfReference", false, false)]
        public GlyphDataPlug hfReferencePlug;

        public object hfReference_GetData()
        {
            // Without an active filter input the read throws rather than returning a value.
            if (!this._refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(this._refTargetSocket);
            // The filter is fetched fresh on every call, so _refTarget only reflects the latest
            // one.
            this._refTarget = (UnityEngine.AudioReverbFilter) this._refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            return (object) this._refTarget.hfReference;
        }
        
        public override string GetTooltip() {
            return "hfReference\r\n\r\nReference high frequency in Hz. Ranges from 20.0 to 20000.0. Default is 5000.0.\r\n\r\n";
        }
    }
}
