/*
 * Reports whether a MovieTexture is currently playing. isPlaying_GetData resolves the MovieTexture
 * socket each time it is called and throws when that socket is inactive. Otherwise it returns the
 * bool boxed as object, so the answer is taken at pull time rather than cached.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]{typeof(MovieTexture)})]
[GlyphSupportsSocket(new Type[]{typeof(bool)})]
[GlyphNodeAttribute("Audio/MovieTexture/IsPlaying", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsPlaying_Get")]public class GlyphMovieTextureIsPlaying_Get : GlyphNoOp
{
	public MovieTexture _refTarget;
	[GlyphDataSocketAttribute(typeof (MovieTexture), true, "MovieTexture", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	[GlyphDataPlugAttribute(typeof(bool), "isPlaying_GetData", true, "isPlaying", false, false)]
		public GlyphDataPlug isPlayingPlug;
	
	
public object isPlaying_GetData() {
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            // Updates _refTarget as a side effect.
            _refTarget = _refTargetSocket.GetData<MovieTexture>();
            
            return _refTarget.isPlaying;
                                                		
		}

	public override string GetTooltip()
	{
		return "isPlaying\r\n\r\nReturns whether the movie is playing or not.\r\n\r\n";
	}
}
}
