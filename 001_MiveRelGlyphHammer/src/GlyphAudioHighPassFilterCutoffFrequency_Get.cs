/*
 * Feeds an AudioHighPassFilter's cutoffFrequency to the graph through a float data plug. The
 * attribute points to cutoffFrequency_GetData by string. That method pulls the filter from the
 * target socket each call, so the frequency reported is the filter's current setting.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Audio/AudioHighPassFilter/CutoffFrequency", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CutoffFrequency_Get")]
    [GlyphSupportsPlug(new[] { typeof(AudioHighPassFilter) })]
    [GlyphSupportsSocket(new[] { typeof(float)})]
    public class GlyphAudioHighPassFilterCutoffFrequency_Get : GlyphNoOp
    {
        public AudioHighPassFilter _refTarget;
        [GlyphDataSocket(typeof(AudioHighPassFilter), true, "AudioHighPassFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // The method named in this string must exist with exactly that name.
        [GlyphDataPlug(typeof(float), "cutoffFrequency_GetData", true, "cutoffFrequency", false, false)]
        public GlyphDataPlug cutoffFrequencyPlug;
        
        public object cutoffFrequency_GetData()
        {
            // An inactive filter socket throws GlyphInvalidDataException instead of producing a
            // value.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioHighPassFilter>();
            // Returned as a boxed float.
            return _refTarget.cutoffFrequency;
        }
        public override string GetTooltip() {
            return "cutoffFrequency\r\n\r\nHighpass cutoff frequency in hz. 10.0 to 22000.0. Default = 5000.0.\r\n\r\n";
        }
    }
}
