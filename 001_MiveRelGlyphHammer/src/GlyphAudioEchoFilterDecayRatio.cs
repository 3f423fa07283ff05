/*
 * Writes an AudioEchoFilter's decayRatio from the graph. Execute requires an active filter socket
 * and fetches the filter. Only when the ratio socket is active does it overwrite the stored ratio.
 * The stored ratio is then assigned before the base Execute runs.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Audio/AudioEchoFilter/DecayRatio", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DecayRatio_Set")]
    [GlyphSupportsPlug(new[] { typeof(AudioEchoFilter), typeof(float)})]
    public class GlyphAudioEchoFilterDecayRatio : GlyphOp
    {
        public AudioEchoFilter _refTarget;
        [GlyphDataSocketAttribute(typeof(AudioEchoFilter), true, "AudioEchoFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        // Persists across executions, so an inactive ratio socket reuses the previous ratio
        // instead of resetting it.
        public float local_decayRatio;
        // The quoted field name must stay in step with the field above.
        [GlyphDataSocketAttribute(typeof(float), true, "decayRatio", "local_decayRatio", false, true, false)]
        public GlyphDataSocket decayRatioSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioEchoFilter>();
            if (decayRatioSocket.isItemActive) {
                local_decayRatio = decayRatioSocket.GetData<float>(); 
            }
            // If nothing ever set local_decayRatio it is 0, which the tooltip describes as total
            // decay; no clamping to 0..1 happens here.
            _refTarget.decayRatio = local_decayRatio;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return "decayRatio\r\n\r\nEcho decay per delay. 0 to 1. 1.0 = No decay, 0.0 = total decay (i.e. simple 1 line delay). Default = 0.5.\r\n\r\n";
        }
    }
}
