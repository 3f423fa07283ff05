/*
 * Exposes an AudioListener's velocityUpdateMode to the graph as an enum data plug. The attribute
 * names velocityUpdateMode_GetData by string. That method resolves the listener from the target
 * socket on each call and returns its current mode.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Audio/AudioListener/VelocityUpdateMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "VelocityUpdateMode_Get")]
    [GlyphSupportsPlug(new[] { typeof(AudioListener) })]
    [GlyphSupportsSocket(new[] { typeof(AudioVelocityUpdateMode)})]
    public class GlyphAudioListenerVelocityUpdateMode_Get : GlyphNoOp
    {
        public AudioListener _refTarget;
        [GlyphDataSocket(typeof(AudioListener), true, "AudioListener", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // This string must match the getter method's name.
        [GlyphDataPlug(typeof(AudioVelocityUpdateMode), "velocityUpdateMode_GetData", true, "velocityUpdateMode", false, false)]
        public GlyphDataPlug velocityUpdateModePlug;
        
        public object velocityUpdateMode_GetData()
        {
            // An inactive listener socket throws GlyphInvalidDataException rather than giving a
            // default mode.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioListener>();
            // The enum value is boxed into object.
            return _refTarget.velocityUpdateMode;
        }
        public override string GetTooltip() {
            return "velocityUpdateMode\r\n\r\nThis lets you set whether the Audio Listener should be updated in the fixed or dynamic update.\r\n\r\n";
        }
    }
}
