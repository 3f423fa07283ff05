/*
 * Reports a MovieTexture's duration in seconds. duration_GetData re-reads the required
 * MovieTexture socket on each call and throws if that socket is inactive. Otherwise it records the
 * texture in _refTarget and returns the float boxed as object.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]{typeof(MovieTexture)})]
[GlyphSupportsSocket(new Type[]{typeof(float)})]
[GlyphNodeAttribute("Audio/MovieTexture/Duration", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Duration_Get")]public class GlyphMovieTextureDuration_Get : GlyphNoOp
{
	public MovieTexture _refTarget;
	[GlyphDataSocketAttribute(typeof (MovieTexture), true, "MovieTexture", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	// The method-name string here must stay equal to the getter's name, duration_GetData.
	[GlyphDataPlugAttribute(typeof(float), "duration_GetData", true, "duration", false, false)]
		public GlyphDataPlug durationPlug;
	
	
public object duration_GetData() {
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<MovieTexture>();
            
            return _refTarget.duration;
                                                		
		}

	public override string GetTooltip()
	{
		return "duration\r\n\r\nThe time, in seconds, that the movie takes to play back completely.\r\n\r\n";
	}
}
}
