/*
 * Reads a reverb filter's diffusion for a data plug on demand, with no execution step.
 * diffusion_GetData, which the plug attribute names, resolves the required filter on every call,
 * keeps it in _refTarget and returns the float as an object.
 */
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AudioReverbFilter))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/Diffusion", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Diffusion_Get")]
    public class GlyphAudioReverbFilterDiffusion_Get : GlyphNoOp
    {
      
        public UnityEngine.AudioReverbFilter _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", (string) null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), "diffusion_GetData", true, "diffusion", false, false)]
        public GlyphDataPlug diffusionPlug;

        public object diffusion_GetData()
        {
            // Without an active filter input the read throws instead of returning a default.
            if (!this._refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(this._refTargetSocket);
            // The filter is looked up on every call rather than reused from _refTarget.
            this._refTarget = (UnityEngine.AudioReverbFilter) this._refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            return (object) this._refTarget.diffusion;
        }
        
        public override string GetTooltip() {
            return "diffusion\r\n\r\nReverberation diffusion (echo density) in percent. Ranges from 0.0 to 100.0. Default is 100.0.\r\n\r\n";
        }
    }
}
