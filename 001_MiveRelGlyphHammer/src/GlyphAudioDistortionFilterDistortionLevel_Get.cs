/*
 * Exposes an AudioDistortionFilter's current distortionLevel to the graph as a float data plug.
 * The plug attribute names distortionLevel_GetData by string. That method resolves the filter from
 * the target socket on every call, so each read reflects the filter's live value rather than
 * anything stored on this node.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Audio/AudioDistortionFilter/DistortionLevel", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DistortionLevel_Get")]
    [GlyphSupportsPlug(new[] { typeof(AudioDistortionFilter) })]
    [GlyphSupportsSocket(new[] { typeof(float)})]
    public class GlyphAudioDistortionFilterDistortionLevel_Get : GlyphNoOp
    {
        public AudioDistortionFilter _refTarget;
        [GlyphDataSocket(typeof(AudioDistortionFilter), true, "AudioDistortionFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // The method name given as a string must match distortionLevel_GetData exactly.
        [GlyphDataPlug(typeof(float), "distortionLevel_GetData", true, "distortionLevel", false, false)]
        public GlyphDataPlug distortionLevelPlug;
        
        public object distortionLevel_GetData()
        {
            // An unconnected or inactive target fails loudly instead of yielding a default level.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioDistortionFilter>();
            // The float is boxed into object to fit the getter's return type.
            return _refTarget.distortionLevel;
        }
        public override string GetTooltip() {
            return "distortionLevel\r\n\r\nDistortion value. 0.0 to 1.0. Default = 0.5.\r\n\r\n";
        }
    }
}
