/*
 * Writes velocityUpdateMode on a specific AudioListener as a graph operation. Execute throws
 * unless the listener socket is active and pulls the listener from it. It takes a new mode only
 * from an active mode socket, otherwise keeping the stored one. It assigns the mode and then calls
 * the base Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Audio/AudioListener/VelocityUpdateMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "VelocityUpdateMode_Set")]
    [GlyphSupportsPlug(new[] { typeof(AudioListener), typeof(AudioVelocityUpdateMode)})]
    public class GlyphAudioListenerVelocityUpdateMode : GlyphOp
    {
        public AudioListener _refTarget;
        [GlyphDataSocketAttribute(typeof(AudioListener), true, "AudioListener", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        // Kept between runs; if never set it holds the enum's default value, which is what gets
        // written when the socket stays inactive.
        public UnityEngine.AudioVelocityUpdateMode local_velocityUpdateMode;
        // The quoted name must keep matching the field above.
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioVelocityUpdateMode), true, "velocityUpdateMode", "local_velocityUpdateMode", false, true, false)]
        public GlyphDataSocket velocityUpdateModeSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Unlike the static listener nodes, this one needs an actual listener instance.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioListener>();
            if (velocityUpdateModeSocket.isItemActive) {
                local_velocityUpdateMode = velocityUpdateModeSocket.GetData<UnityEngine.AudioVelocityUpdateMode>(); 
            }
            _refTarget.velocityUpdateMode = local_velocityUpdateMode;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return "velocityUpdateMode\r\n\r\nThis lets you set whether the Audio Listener should be updated in the fixed or dynamic update.\r\n\r\n";
        }
    }
}
