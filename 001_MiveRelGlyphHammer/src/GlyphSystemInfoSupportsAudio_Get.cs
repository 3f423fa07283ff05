/*
 * Bool output node reporting whether an audio playback device exists; it is pull-only and keeps no
 * state.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[]
	{
		typeof(bool)
	})]
	[GlyphNode("SystemInfo/SupportsAudio", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportsAudio_Get")]
	public class GlyphSystemInfoSupportsAudio_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(bool), "supportsAudio_GetData", true, "supportsAudio", false, false)]
		public GlyphDataPlug supportsAudioPlug;
		
		// Boxes SystemInfo.supportsAudio on each request, and the plug attribute finds this method
		// by its string name.
		public object supportsAudio_GetData()
		{
			return SystemInfo.supportsAudio;
		}
		
		public override string GetTooltip()
		{
			return "supportsAudio\r\n\r\nIs there an Audio device available for playback?\r\n\r\n";
		}
	}
}
