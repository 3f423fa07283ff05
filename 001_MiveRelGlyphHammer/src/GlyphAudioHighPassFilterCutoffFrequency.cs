/*
 * Sets an AudioHighPassFilter's cutoffFrequency from the graph. Execute throws unless the filter
 * socket is active and retrieves the filter. It overwrites the stored frequency only from an
 * active frequency socket, assigns it, and then calls the base Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Audio/AudioHighPassFilter/CutoffFrequency", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CutoffFrequency_Set")]
    [GlyphSupportsPlug(new[] { typeof(AudioHighPassFilter), typeof(float)})]
    public class GlyphAudioHighPassFilterCutoffFrequency : GlyphOp
    {
        public AudioHighPassFilter _refTarget;
        [GlyphDataSocketAttribute(typeof(AudioHighPassFilter), true, "AudioHighPassFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        // Stored between runs; when its socket is inactive the previous frequency, such as 5000,
        // is applied again.
        public float local_cutoffFrequency;
        // The fourth argument names the field above, so both must change together.
        [GlyphDataSocketAttribute(typeof(float), true, "cutoffFrequency", "local_cutoffFrequency", false, true, false)]
        public GlyphDataSocket cutoffFrequencySocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioHighPassFilter>();
            if (cutoffFrequencySocket.isItemActive) {
                local_cutoffFrequency = cutoffFrequencySocket.GetData<float>(); 
            }
            // Written without clamping: a never-set field gives 0, below the tooltip's 10.0
            // minimum, and this class does not raise it.
            _refTarget.cutoffFrequency = local_cutoffFrequency;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return "cutoffFrequency\r\n\r\nHighpass cutoff frequency in hz. 10.0 to 22000.0. Default = 5000.0.\r\n\r\n";
        }
    }
}
