/*
 * Sets an AudioEchoFilter's delay from the graph. Execute insists on an active filter socket and
 * resolves the filter. It refreshes the stored delay from its own socket when that socket is
 * active, assigns the delay, and then defers to the base Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Audio/AudioEchoFilter/Delay", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Delay_Set")]
    [GlyphSupportsPlug(new[] { typeof(AudioEchoFilter), typeof(float)})]
    public class GlyphAudioEchoFilterDelay : GlyphOp
    {
        public AudioEchoFilter _refTarget;
        [GlyphDataSocketAttribute(typeof(AudioEchoFilter), true, "AudioEchoFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        // Survives between runs; an inactive delay socket means the last stored delay is
        // reapplied.
        public float local_delay;
        [GlyphDataSocketAttribute(typeof(float), true, "delay", "local_delay", false, true, false)]
        public GlyphDataSocket delaySocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioEchoFilter>();
            if (delaySocket.isItemActive) {
                local_delay = delaySocket.GetData<float>(); 
            }
            // Passed unchanged: a never-set field gives 0, below the tooltip's 10 ms minimum, and
            // nothing here raises it.
            _refTarget.delay = local_delay;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return "delay\r\n\r\nEcho delay in ms. 10 to 5000. Default = 500.\r\n\r\n";
        }
    }
}
