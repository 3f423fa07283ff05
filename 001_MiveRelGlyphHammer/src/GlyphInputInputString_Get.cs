/*
 * Data-only node that outputs the text typed this frame, read from Unity's Input.inputString.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Input/InputString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "InputString_Get")]
	[GlyphSupportsSocket(new Type[]{typeof(string)})]
	public class GlyphInputInputString_Get : GlyphNoOp
	{
		// Output data
		[GlyphDataPlugAttribute(typeof(string), "inputString_GetData", true, "inputString", false, false)]
		public GlyphDataPlug inputStringPlug = null;
		
		// Queried on each call rather than cached, so reads in different frames can differ. Keep
		// the name in step with the plug attribute's string.
		public object inputString_GetData()
		{
			return UnityEngine.Input.inputString;
		}
		
		public override string GetTooltip()
		{
			return @"inputString

Returns the keyboard input entered this frame. (Read Only)

";
		}
	}
} //end namespace MiveRel.GlyphHammer
