/*
 * Writes a float onto an AudioDistortionFilter's distortionLevel as a graph operation node.
 * Execute first requires an active target socket and pulls the filter from it. It then takes a
 * fresh level from the level socket if that one is active, writes the level, and only then hands
 * control to the base Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Audio/AudioDistortionFilter/DistortionLevel", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DistortionLevel_Set")]
    [GlyphSupportsPlug(new[] { typeof(AudioDistortionFilter), typeof(float)})]
    public class GlyphAudioDistortionFilterDistortionLevel : GlyphOp
    {
        public AudioDistortionFilter _refTarget;
        [GlyphDataSocketAttribute(typeof(AudioDistortionFilter), true, "AudioDistortionFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        // Kept between runs: with the level socket inactive, whatever is stored here (say 0.7 from
        // an earlier run) is written to the filter again.
        public float local_distortionLevel;
        // The string argument names the field above, so a rename of either must keep them
        // matching.
        [GlyphDataSocketAttribute(typeof(float), true, "distortionLevel", "local_distortionLevel", false, true, false)]
        public GlyphDataSocket distortionLevelSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioDistortionFilter>();
            if (distortionLevelSocket.isItemActive) {
                local_distortionLevel = distortionLevelSocket.GetData<float>(); 
            }
            // The value goes to the filter as-is; the tooltip's 0.0 to 1.0 range is not checked or
            // clamped in this class.
            _refTarget.distortionLevel = local_distortionLevel;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return "distortionLevel\r\n\r\nDistortion value. 0.0 to 1.0. Default = 0.5.\r\n\r\n";
        }
    }
}
