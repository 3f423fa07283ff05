/*
 * Reports which AudioVelocityUpdateMode an AudioSource uses. The class has no Execute. Instead,
 * velocityUpdateMode_GetData, which the plug attribute references by name, resolves the required
 * AudioSource socket on each call and returns the mode.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]{typeof(AudioSource)})]
[GlyphSupportsSocket(new Type[]{typeof(AudioVelocityUpdateMode)})]
[GlyphNodeAttribute("Audio/AudioSource/VelocityUpdateMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "VelocityUpdateMode_Get")]public class GlyphAudioSourceVelocityUpdateMode_Get : GlyphNoOp
{
	public AudioSource _refTarget;
	[GlyphDataSocketAttribute(typeof (AudioSource), true, "AudioSource", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	[GlyphDataPlugAttribute(typeof(AudioVelocityUpdateMode), "velocityUpdateMode_GetData", true, "velocityUpdateMode", false, false)]
		public GlyphDataPlug velocityUpdateModePlug;
	
	
// Throws if the AudioSource socket is inactive. Otherwise it returns the enum value boxed as
// object and leaves _refTarget pointing at that source.
public object velocityUpdateMode_GetData() {
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<AudioSource>();
            
            return _refTarget.velocityUpdateMode;
                                                		
		}

	public override string GetTooltip()
	{
		return "velocityUpdateMode\r\n\r\nWhether the Audio Source should be updated in the fixed or dynamic update.\r\n\r\n";
	}
}
}
