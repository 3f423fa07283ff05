/*
 * Reports a MovieTexture's isReadyToPlay flag. Its getter, isReadyToPlay_GetData, resolves the
 * required MovieTexture socket afresh on each call and throws if that socket is inactive.
 * Otherwise it returns the flag boxed as object. Because nothing is cached, each pull of the plug
 * reads the flag again.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]{typeof(MovieTexture)})]
[GlyphSupportsSocket(new Type[]{typeof(bool)})]
[GlyphNodeAttribute("Audio/MovieTexture/IsReadyToPlay", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsReadyToPlay_Get")]public class GlyphMovieTextureIsReadyToPlay_Get : GlyphNoOp
{
	public MovieTexture _refTarget;
	[GlyphDataSocketAttribute(typeof (MovieTexture), true, "MovieTexture", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	[GlyphDataPlugAttribute(typeof(bool), "isReadyToPlay_GetData", true, "isReadyToPlay", false, false)]
		public GlyphDataPlug isReadyToPlayPlug;
	
	
public object isReadyToPlay_GetData() {
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            // The texture read here replaces whatever _refTarget held before.
            _refTarget = _refTargetSocket.GetData<MovieTexture>();
            
            return _refTarget.isReadyToPlay;
                                                		
		}

	public override string GetTooltip()
	{
		return "isReadyToPlay\r\n\r\nIf the movie is downloading from a web site, this returns if enough data has been downloaded so playback should be able to start without interruptions.\r\n\r\n";
	}
}
}
