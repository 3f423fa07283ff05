/*
 * Data-only node that outputs the current Touch array from Unity's Input.touches, through a plug
 * marked as an array connector.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Input/Touches", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Touches_Get")]
	[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.Touch)})]
	public class GlyphInputTouches_Get : GlyphNoOp
	{
		// Output data
		[GlyphDataPlugAttribute(typeof(UnityEngine.Touch), "touches_GetData", true, "touches", false, false, isArrayConnector = true)]
		public GlyphDataPlug touchesPlug = null;
		
		// Each call fetches the array anew, so two calls may return different array objects. With
		// no touches the array is empty.
		public object touches_GetData()
		{
			return UnityEngine.Input.touches;
		}
		
		public override string GetTooltip()
		{
			return @"touches

Returns list of objects representing status of all touches during last frame. (Read Only) (Allocates temporary variables).

";
		}
	}
} //end namespace MiveRel.GlyphHammer
