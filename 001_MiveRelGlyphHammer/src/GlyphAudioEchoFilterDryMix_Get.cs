/*
 * Gives the graph an AudioEchoFilter's current dryMix through a float data plug. The attribute
 * names dryMix_GetData by string. That method fetches the filter through the target socket on each
 * request, so no value is kept on this node between reads.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Audio/AudioEchoFilter/DryMix", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DryMix_Get")]
    [GlyphSupportsPlug(new[] { typeof(AudioEchoFilter) })]
    [GlyphSupportsSocket(new[] { typeof(float)})]
    public class GlyphAudioEchoFilterDryMix_Get : GlyphNoOp
    {
        public AudioEchoFilter _refTarget;
        [GlyphDataSocket(typeof(AudioEchoFilter), true, "AudioEchoFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // The quoted method name must match dryMix_GetData.
        [GlyphDataPlug(typeof(float), "dryMix_GetData", true, "dryMix", false, false)]
        public GlyphDataPlug dryMixPlug;
        
        public object dryMix_GetData()
        {
            // An inactive filter socket is an error here, not a zero.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioEchoFilter>();
            // The float comes back boxed as object.
            return _refTarget.dryMix;
        }
        public override string GetTooltip() {
            return "dryMix\r\n\r\nVolume of original signal to pass to output. 0.0 to 1.0. Default = 1.0.\r\n\r\n";
        }
    }
}
