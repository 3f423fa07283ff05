/*
 * Reads an AudioHighPassFilter's highpassResonanceQ for the graph as a float plug. The plug
 * attribute refers to highpassResonanceQ_GetData by string. That method resolves the filter via
 * the target socket every time and returns its present Q.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Audio/AudioHighPassFilter/HighpassResonanceQ", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HighpassResonanceQ_Get")]
    [GlyphSupportsPlug(new[] { typeof(AudioHighPassFilter) })]
    [GlyphSupportsSocket(new[] { typeof(float)})]
    public class GlyphAudioHighPassFilterHighpassResonanceQ_Get : GlyphNoOp
    {
        public AudioHighPassFilter _refTarget;
        [GlyphDataSocket(typeof(AudioHighPassFilter), true, "AudioHighPassFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // The string must match the getter method's name exactly.
        [GlyphDataPlug(typeof(float), "highpassResonanceQ_GetData", true, "highpassResonanceQ", false, false)]
        public GlyphDataPlug highpassResonanceQPlug;
        
        public object highpassResonanceQ_GetData()
        {
            // Throws GlyphInvalidDataException when the filter socket is inactive, so no default Q
            // is ever returned.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioHighPassFilter>();
            // The float is boxed as object.
            return _refTarget.highpassResonanceQ;
        }
        public override string GetTooltip() {
            return "highpassResonanceQ\r\n\r\nDetermines how much the filter's self-resonance isdampened.\r\n\r\n";
        }
    }
}
