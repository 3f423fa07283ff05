/*
 * Reads an AudioEchoFilter's wetMix out to the graph as a float plug. The plug attribute names
 * wetMix_GetData by string. That method re-resolves the filter from the target socket every call
 * and returns the live value.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Audio/AudioEchoFilter/WetMix", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "WetMix_Get")]
    [GlyphSupportsPlug(new[] { typeof(AudioEchoFilter) })]
    [GlyphSupportsSocket(new[] { typeof(float)})]
    public class GlyphAudioEchoFilterWetMix_Get : GlyphNoOp
    {
        public AudioEchoFilter _refTarget;
        [GlyphDataSocket(typeof(AudioEchoFilter), true, "AudioEchoFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // This string must keep matching the getter's method name.
        [GlyphDataPlug(typeof(float), "wetMix_GetData", true, "wetMix", false, false)]
        public GlyphDataPlug wetMixPlug;
        
        public object wetMix_GetData()
        {
            // No active filter socket means GlyphInvalidDataException, not a fallback value.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioEchoFilter>();
            // Boxed to object for the getter's return type.
            return _refTarget.wetMix;
        }
        public override string GetTooltip() {
            return "wetMix\r\n\r\nVolume of echo signal to pass to output. 0.0 to 1.0. Default = 1.0.\r\n\r\n";
        }
    }
}
