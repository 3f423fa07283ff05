/*
 * Assigns an AudioEchoFilter's dryMix from the graph. Execute throws unless the filter socket is
 * active and fetches the filter. It updates the stored mix from its socket only when that socket
 * is active, writes the mix, and then returns whatever the base Execute returns.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Audio/AudioEchoFilter/DryMix", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DryMix_Set")]
    [GlyphSupportsPlug(new[] { typeof(AudioEchoFilter), typeof(float)})]
    public class GlyphAudioEchoFilterDryMix : GlyphOp
    {
        public AudioEchoFilter _refTarget;
        [GlyphDataSocketAttribute(typeof(AudioEchoFilter), true, "AudioEchoFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        // Holds the mix between runs; with its socket inactive the earlier value (for example 1.0)
        // is written once more.
        public float local_dryMix;
        [GlyphDataSocketAttribute(typeof(float), true, "dryMix", "local_dryMix", false, true, false)]
        public GlyphDataSocket dryMixSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioEchoFilter>();
            if (dryMixSocket.isItemActive) {
                local_dryMix = dryMixSocket.GetData<float>(); 
            }
            // No range check: a value outside the tooltip's 0.0 to 1.0 reaches the filter
            // unchanged.
            _refTarget.dryMix = local_dryMix;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return "dryMix\r\n\r\nVolume of original signal to pass to output. 0.0 to 1.0. Default = 1.0.\r\n\r\n";
        }
    }
}
