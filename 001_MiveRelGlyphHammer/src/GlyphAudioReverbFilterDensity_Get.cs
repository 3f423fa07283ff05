/*
 * Reads a reverb filter's density for a data plug on demand, with no execution step.
 * density_GetData, named by the plug attribute, fetches the required filter from its socket each
 * time, stores it in _refTarget and returns the float as an object.
 */
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AudioReverbFilter))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/Density", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Density_Get")]
    public class GlyphAudioReverbFilterDensity_Get : GlyphNoOp
    {
      
        public UnityEngine.AudioReverbFilter _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", (string) null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), "density_GetData", true, "density", false, false)]
        public GlyphDataPlug densityPlug;

        public object density_GetData()
        {
            // With no active filter input the call throws rather than returning a value.
            if (!this._refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(this._refTargetSocket);
            // _refTarget changes on every read and holds only the filter from the latest call.
            this._refTarget = (UnityEngine.AudioReverbFilter) this._refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            return (object) this._refTarget.density;
        }
        
        public override string GetTooltip() {
            return "density\r\n\r\nReverberation density (modal density) in percent. Ranges from 0.0 to 100.0. Default is 100.0.\r\n\r\n";
        }
    }
}
