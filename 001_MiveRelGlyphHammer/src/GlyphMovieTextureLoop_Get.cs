/*
 * Reads the loop flag of a MovieTexture. The class has no Execute. Instead, loop_GetData, which
 * the plug attribute references by name, checks that the MovieTexture socket is active and throws
 * otherwise. It then reads the texture and returns its loop setting boxed as object.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]{typeof(MovieTexture)})]
[GlyphSupportsSocket(new Type[]{typeof(bool)})]
[GlyphNodeAttribute("Audio/MovieTexture/Loop", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Loop_Get")]public class GlyphMovieTextureLoop_Get : GlyphNoOp
{
	public MovieTexture _refTarget;
	[GlyphDataSocketAttribute(typeof (MovieTexture), true, "MovieTexture", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	// The getter-name string must match loop_GetData exactly.
	[GlyphDataPlugAttribute(typeof(bool), "loop_GetData", true, "loop", false, false)]
		public GlyphDataPlug loopPlug;
	
	
public object loop_GetData() {
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<MovieTexture>();
            
            return _refTarget.loop;
                                                		
		}

	public override string GetTooltip()
	{
		return "loop\r\n\r\nSet this to true to make the movie loop.\r\n\r\n";
	}
}
}
