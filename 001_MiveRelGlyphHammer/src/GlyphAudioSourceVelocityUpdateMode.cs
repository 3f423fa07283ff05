/*
 * Assigns an AudioVelocityUpdateMode to an AudioSource. Execute checks the required AudioSource
 * socket first and throws if it is inactive. It then takes the mode from its socket when that
 * socket is connected, or keeps local_velocityUpdateMode, writes the mode to the source and passes
 * control to the base Execute.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]{typeof(AudioSource), typeof(AudioVelocityUpdateMode)})]
[GlyphNodeAttribute("Audio/AudioSource/VelocityUpdateMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "VelocityUpdateMode_Set")]public class GlyphAudioSourceVelocityUpdateMode : GlyphOp
{
	public AudioSource _refTarget;
	[GlyphDataSocketAttribute(typeof (AudioSource), true, "AudioSource", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	// Starts as the enum's default, the member whose value is zero. It keeps the last value read
	// whenever the socket is later unconnected.
	public AudioVelocityUpdateMode local_velocityUpdateMode = default(AudioVelocityUpdateMode);
	[GlyphDataSocketAttribute(typeof(AudioVelocityUpdateMode), true, "velocityUpdateMode", "local_velocityUpdateMode", false, true, false)]
		public GlyphDataSocket velocityUpdateModeSocket;
	
	
	
	
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {

        //Get _refTarget From Socket
        if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
        _refTarget = _refTargetSocket.GetData<AudioSource>();
        //Get VelocityUpdateMode From Socket
        if(velocityUpdateModeSocket.isItemActive){
            // The socket's data is read directly as the enum type, so whatever feeds this socket
            // must supply an AudioVelocityUpdateMode.
            local_velocityUpdateMode = velocityUpdateModeSocket.GetData<AudioVelocityUpdateMode>();
        }
        

        //Perform Set
        _refTarget.velocityUpdateMode = local_velocityUpdateMode;

        

        return base.Execute(addl);
    }

	public override string GetTooltip()
	{
		return "velocityUpdateMode\r\n\r\nWhether the Audio Source should be updated in the fixed or dynamic update.\r\n\r\n";
	}
}
}
