/*
 * Data-only node that exposes the current mouse position from Unity's Input.mousePosition as a
 * Vector3 output.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Input/MousePosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MousePosition_Get")]
	[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.Vector3)})]
	public class GlyphInputMousePosition_Get : GlyphNoOp
	{
		// Output data
		[GlyphDataPlugAttribute(typeof(UnityEngine.Vector3), "mousePosition_GetData", true, "mousePosition", false, false)]
		public GlyphDataPlug mousePositionPlug = null;
		
		// The Vector3 is read on every call and boxed into an object. The plug attribute names
		// this method by string, so keep the two matched.
		public object mousePosition_GetData()
		{
			return UnityEngine.Input.mousePosition;
		}
		
		public override string GetTooltip()
		{
			return @"mousePosition

The current mouse position in pixel coordinates. (Read Only)

";
		}
	}
} //end namespace MiveRel.GlyphHammer
