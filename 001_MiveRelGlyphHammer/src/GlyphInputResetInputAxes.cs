/*
 * Execution node with no data sockets that calls Unity's Input.ResetInputAxes and then hands
 * control to the base class.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Input/ResetInputAxes", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ResetInputAxes ()")]
	public class GlyphInputResetInputAxes : GlyphOp
	{
		public override GlyphExecutionPlug[] Execute(object addl = default(object))
		{
			// The reset is done before base.Execute is called, so it has already taken effect when
			// the base result is returned.
			UnityEngine.Input.ResetInputAxes();
			return base.Execute(addl);
		}
	
		public override string GetTooltip()
		{
			return @"Void Input.ResetInputAxes()

Resets all input. After ResetInputAxes all axes return to 0 and all buttons return to 0 for one frame.

";
		}
	}
} //end namespace MiveRel.GlyphHammer
