/*
 * Writes an AudioEchoFilter's wetMix as a graph operation. Execute checks that the filter socket
 * is active, resolves the filter, and pulls a new mix only from an active wetMix socket. It writes
 * the mix before passing control on to the base Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Audio/AudioEchoFilter/WetMix", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "WetMix_Set")]
    [GlyphSupportsPlug(new[] { typeof(AudioEchoFilter), typeof(float)})]
    public class GlyphAudioEchoFilterWetMix : GlyphOp
    {
        public AudioEchoFilter _refTarget;
        [GlyphDataSocketAttribute(typeof(AudioEchoFilter), true, "AudioEchoFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        // Retained across executions, so leaving its socket inactive repeats the last mix written.
        public float local_wetMix;
        [GlyphDataSocketAttribute(typeof(float), true, "wetMix", "local_wetMix", false, true, false)]
        public GlyphDataSocket wetMixSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioEchoFilter>();
            if (wetMixSocket.isItemActive) {
                local_wetMix = wetMixSocket.GetData<float>(); 
            }
            // Sent straight to the filter; the tooltip's 0.0 to 1.0 range is not enforced in this
            // class.
            _refTarget.wetMix = local_wetMix;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return "wetMix\r\n\r\nVolume of echo signal to pass to output. 0.0 to 1.0. Default = 1.0.\r\n\r\n";
        }
    }
}
