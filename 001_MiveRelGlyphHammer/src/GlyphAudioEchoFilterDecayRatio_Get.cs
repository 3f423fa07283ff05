/*
 * Reads an AudioEchoFilter's decayRatio for the graph through a float data plug. The plug
 * attribute refers to decayRatio_GetData by name. That method pulls the filter from the target
 * socket each time it is asked, so the value it returns is current rather than remembered.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Audio/AudioEchoFilter/DecayRatio", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DecayRatio_Get")]
    [GlyphSupportsPlug(new[] { typeof(AudioEchoFilter) })]
    [GlyphSupportsSocket(new[] { typeof(float)})]
    public class GlyphAudioEchoFilterDecayRatio_Get : GlyphNoOp
    {
        public AudioEchoFilter _refTarget;
        [GlyphDataSocket(typeof(AudioEchoFilter), true, "AudioEchoFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // "decayRatio_GetData" must match the method name below character for character.
        [GlyphDataPlug(typeof(float), "decayRatio_GetData", true, "decayRatio", false, false)]
        public GlyphDataPlug decayRatioPlug;
        
        public object decayRatio_GetData()
        {
            // Without an active filter socket the read throws GlyphInvalidDataException rather
            // than returning a default.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioEchoFilter>();
            // Returned boxed as object.
            return _refTarget.decayRatio;
        }
        public override string GetTooltip() {
            return "decayRatio\r\n\r\nEcho decay per delay. 0 to 1. 1.0 = No decay, 0.0 = total decay (i.e. simple 1 line delay). Default = 0.5.\r\n\r\n";
        }
    }
}
