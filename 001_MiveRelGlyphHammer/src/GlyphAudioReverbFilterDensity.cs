/*
 * Writes the modal density of an audio reverb filter as one graph step. Execute reads the required
 * filter, refreshes local_density only when its socket is active, assigns the field to the filter
 * and returns the base result. Because the value is held in a field, an unwired density socket
 * reapplies the last value held.
 */
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AudioReverbFilter), typeof(float))]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/Density", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Density_Set")]
    public class GlyphAudioReverbFilterDensity : GlyphOp
    {
      
        public UnityEngine.AudioReverbFilter _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", (string) null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public float local_density;
        [GlyphDataSocket(typeof(float), true, "density", "local_density", false, true, false)]
        public GlyphDataSocket densitySocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Throws before the density socket is read, so a missing filter leaves nothing
            // half-applied.
            if (!this._refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(this._refTargetSocket);
            this._refTarget = (UnityEngine.AudioReverbFilter) this._refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            // With the socket inactive, a value such as 50 from an earlier run is written again.
            if (this.densitySocket.isItemActive)
                this.local_density = (float) this.densitySocket.GetData<float>();
            // The value goes through as is; the 0 to 100 percent range in the tooltip is not
            // enforced here.
            this._refTarget.density = this.local_density;
            return base.Execute(addl);
        }
        
        public override string GetTooltip() {
            return "density\r\n\r\nReverberation density (modal density) in percent. Ranges from 0.0 to 100.0. Default is 100.0.\r\n\r\n";
        }
    }
}
