/*
 * Reports an AudioSource's current sample position on demand. The class derives from GlyphNoOp and
 * has no Execute of its own. The value is produced whenever timeSamples_GetData is invoked, and
 * the plug attribute names that method by string.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]{typeof(AudioSource)})]
[GlyphSupportsSocket(new Type[]{typeof(int)})]
[GlyphNodeAttribute("Audio/AudioSource/TimeSamples", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TimeSamples_Get")]public class GlyphAudioSourceTimeSamples_Get : GlyphNoOp
{
	public AudioSource _refTarget;
	[GlyphDataSocketAttribute(typeof (AudioSource), true, "AudioSource", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	[GlyphDataPlugAttribute(typeof(int), "timeSamples_GetData", true, "timeSamples", false, false)]
		public GlyphDataPlug timeSamplesPlug;
	
	
// Resolves the target on every call and throws if the AudioSource socket is inactive. Otherwise it
// returns the int boxed as object.
public object timeSamples_GetData() {
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<AudioSource>();
            
            return _refTarget.timeSamples;
                                                		
		}

	public override string GetTooltip()
	{
		return "timeSamples\r\n\r\nPlayback position in PCM samples.\r\n\r\n";
	}
}
}
