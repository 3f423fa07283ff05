/*
 * Returns the AudioClip attached to a MovieTexture. audioClip_GetData, which the plug attribute
 * names, resolves the MovieTexture socket on every call and throws if that socket is inactive.
 * Otherwise it returns the clip from the texture connected at that moment.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]{typeof(MovieTexture)})]
[GlyphSupportsSocket(new Type[]{typeof(AudioClip)})]
[GlyphNodeAttribute("Audio/MovieTexture/AudioClip", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AudioClip_Get")]public class GlyphMovieTextureAudioClip_Get : GlyphNoOp
{
	public MovieTexture _refTarget;
	[GlyphDataSocketAttribute(typeof (MovieTexture), true, "MovieTexture", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	[GlyphDataPlugAttribute(typeof(AudioClip), "audioClip_GetData", true, "audioClip", false, false)]
		public GlyphDataPlug audioClipPlug;
	
	
public object audioClip_GetData() {
            if(!_refTargetSocket.isItemActive){ throw new GlyphInvalidDataException(_refTargetSocket); }
            // Overwrites _refTarget with the texture just read.
            _refTarget = _refTargetSocket.GetData<MovieTexture>();
            
            // Nothing is stored besides _refTarget, so each pull reads the property anew.
            return _refTarget.audioClip;
                                                		
		}

	public override string GetTooltip()
	{
		return "audioClip\r\n\r\nReturns the AudioClip belonging to the MovieTexture.\r\n\r\n";
	}
}
}
