/*
 * Writes the dry signal level of an audio reverb filter as one graph step. Execute reads the
 * required filter, refreshes local_dryLevel only when its socket is active, assigns the field to
 * the filter and returns the base result. An unwired level socket reapplies whatever the field
 * last held.
 */
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AudioReverbFilter), typeof(float))]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/DryLevel", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DryLevel_Set")]
    public class GlyphAudioReverbFilterDryLevel : GlyphOp
    {
      
        public UnityEngine.AudioReverbFilter _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", (string) null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public float local_dryLevel;
        [GlyphDataSocket(typeof(float), true, "dryLevel", "local_dryLevel", false, true, false)]
        public GlyphDataSocket dryLevelSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Throws before reading the level, so a missing filter changes nothing.
            if (!this._refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(this._refTargetSocket);
            this._refTarget = (UnityEngine.AudioReverbFilter) this._refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            // When inactive, a level such as -2000 from an earlier run is written again.
            if (this.dryLevelSocket.isItemActive)
                this.local_dryLevel = (float) this.dryLevelSocket.GetData<float>();
            // Passed through without clamping to the -10000 to 0 mB range in the tooltip.
            this._refTarget.dryLevel = this.local_dryLevel;
            return base.Execute(addl);
        }
        
        public override string GetTooltip() {
            return "dryLevel\r\n\r\nMix level of dry signal in output in mB. Ranges from -10000.0 to 0.0. Default is 0.\r\n\r\n";
        }
    }
}
