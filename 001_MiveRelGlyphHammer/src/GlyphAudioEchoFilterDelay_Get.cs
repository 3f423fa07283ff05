/*
 * Supplies an AudioEchoFilter's delay to the graph as a float plug. The plug attribute points at
 * delay_GetData by string. That method looks the filter up through the target socket on each call
 * and returns its delay as currently set.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Audio/AudioEchoFilter/Delay", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Delay_Get")]
    [GlyphSupportsPlug(new[] { typeof(AudioEchoFilter) })]
    [GlyphSupportsSocket(new[] { typeof(float)})]
    public class GlyphAudioEchoFilterDelay_Get : GlyphNoOp
    {
        public AudioEchoFilter _refTarget;
        [GlyphDataSocket(typeof(AudioEchoFilter), true, "AudioEchoFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Keep this string equal to the getter method's name.
        [GlyphDataPlug(typeof(float), "delay_GetData", true, "delay", false, false)]
        public GlyphDataPlug delayPlug;
        
        public object delay_GetData()
        {
            // Reading needs an active filter socket; otherwise GlyphInvalidDataException is
            // thrown.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioEchoFilter>();
            // Boxed float, typed as object by the getter signature.
            return _refTarget.delay;
        }
        public override string GetTooltip() {
            return "delay\r\n\r\nEcho delay in ms. 10 to 5000. Default = 500.\r\n\r\n";
        }
    }
}
