/*
 * Writes the diffusion of an audio reverb filter as one graph step. Execute reads the required
 * filter, takes local_diffusion from its socket only when that socket is active, assigns the field
 * to the filter and returns the base result. A run without a diffusion input reuses the field's
 * last value.
 */
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AudioReverbFilter), typeof(float))]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/Diffusion", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Diffusion_Set")]
    public class GlyphAudioReverbFilterDiffusion : GlyphOp
    {
      
        public UnityEngine.AudioReverbFilter _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", (string) null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public float local_diffusion;
        [GlyphDataSocket(typeof(float), true, "diffusion", "local_diffusion", false, true, false)]
        public GlyphDataSocket diffusionSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The filter is mandatory, and it is checked before the diffusion value is read.
            if (!this._refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(this._refTargetSocket);
            this._refTarget = (UnityEngine.AudioReverbFilter) this._refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            // For example, 80 set on one run is assigned again on a later run whose socket is
            // inactive.
            if (this.diffusionSocket.isItemActive)
                this.local_diffusion = (float) this.diffusionSocket.GetData<float>();
            // Nothing here keeps the value within the 0 to 100 percent range the tooltip gives.
            this._refTarget.diffusion = this.local_diffusion;
            return base.Execute(addl);
        }
        
        public override string GetTooltip() {
            return "diffusion\r\n\r\nReverberation diffusion (echo density) in percent. Ranges from 0.0 to 100.0. Default is 100.0.\r\n\r\n";
        }
    }
}
