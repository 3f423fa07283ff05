/*
 * Exposes an AudioSource's playback position in seconds through the time plug. Nothing is cached:
 * each call to time_GetData re-reads the socket, so the value reflects the source at the moment it
 * is pulled.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]{typeof(AudioSource)})]
[GlyphSupportsSocket(new Type[]{typeof(float)})]
[GlyphNodeAttribute("Audio/AudioSource/Time", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Time_Get")]public class GlyphAudioSourceTime_Get : GlyphNoOp
{
	public AudioSource _refTarget;
	[GlyphDataSocketAttribute(typeof (AudioSource), true, "AudioSource", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	// The second argument must stay equal to the getter's method name.
	[GlyphDataPlugAttribute(typeof(float), "time_GetData", true, "time", false, false)]
		public GlyphDataPlug timePlug;
	
	
// Throws when the AudioSource socket is inactive; otherwise the float comes back boxed as object.
public object time_GetData() {
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<AudioSource>();
            
            return _refTarget.time;
                                                		
		}

	public override string GetTooltip()
	{
		return "time\r\n\r\nPlayback position in seconds.\r\n\r\n";
	}
}
}
