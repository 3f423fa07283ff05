/*
 * Writes an AudioHighPassFilter's highpassResonanceQ as a graph step. Execute requires an active
 * filter socket and fetches the filter. It replaces the stored Q only when the Q socket is active,
 * assigns it to the filter, and then hands off to the base Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Audio/AudioHighPassFilter/HighpassResonanceQ", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HighpassResonanceQ_Set")]
    [GlyphSupportsPlug(new[] { typeof(AudioHighPassFilter), typeof(float)})]
    public class GlyphAudioHighPassFilterHighpassResonanceQ : GlyphOp
    {
        public AudioHighPassFilter _refTarget;
        [GlyphDataSocketAttribute(typeof(AudioHighPassFilter), true, "AudioHighPassFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        // Kept from run to run; an inactive Q socket reapplies the last stored Q.
        public float local_highpassResonanceQ;
        // The quoted name ties this socket to local_highpassResonanceQ and must follow any rename.
        [GlyphDataSocketAttribute(typeof(float), true, "highpassResonanceQ", "local_highpassResonanceQ", false, true, false)]
        public GlyphDataSocket highpassResonanceQSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioHighPassFilter>();
            if (highpassResonanceQSocket.isItemActive) {
                local_highpassResonanceQ = highpassResonanceQSocket.GetData<float>(); 
            }
            // No bounds are checked here; whatever float is stored, including an untouched 0, is
            // assigned directly.
            _refTarget.highpassResonanceQ = local_highpassResonanceQ;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return "highpassResonanceQ\r\n\r\nDetermines how much the filter's self-resonance isdampened.\r\n\r\n";
        }
    }
}
