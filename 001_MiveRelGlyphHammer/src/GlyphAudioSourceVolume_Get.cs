/*
 * Reads an AudioSource's volume on demand. volume_GetData, which the plug attribute names by
 * string, resolves the AudioSource socket every time it is called and throws if that socket is
 * inactive. Otherwise it returns the float boxed as object.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]{typeof(AudioSource)})]
[GlyphSupportsSocket(new Type[]{typeof(float)})]
[GlyphNodeAttribute("Audio/AudioSource/Volume", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Volume_Get")]public class GlyphAudioSourceVolume_Get : GlyphNoOp
{
	public AudioSource _refTarget;
	[GlyphDataSocketAttribute(typeof (AudioSource), true, "AudioSource", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	[GlyphDataPlugAttribute(typeof(float), "volume_GetData", true, "volume", false, false)]
		public GlyphDataPlug volumePlug;
	
	
public object volume_GetData() {
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            // Stored in _refTarget as a side effect of reading.
            _refTarget = _refTargetSocket.GetData<AudioSource>();
            
            return _refTarget.volume;
                                                		
		}

	public override string GetTooltip()
	{
		return "volume\r\n\r\nThe volume of the audio source (0.0 to 1.0).\r\n\r\n";
	}
}
}
