/*
 * Graph node that writes Unity's global Input.simulateMouseWithTouches flag on execution, using
 * the bool from its optional socket. The property is static, so the setting stays in force for all
 * later input reads until something changes it again.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Input/SimulateMouseWithTouches", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SimulateMouseWithTouches_Set")]
	[GlyphSupportsPlug(new Type[]{typeof(System.Boolean)})]
	public class GlyphInputSimulateMouseWithTouches : GlyphOp
	{
		// Local variables
		public System.Boolean local_simulateMouseWithTouches = default(System.Boolean);
	
		// Input data
		[GlyphDataSocketAttribute(typeof(System.Boolean), true, "simulateMouseWithTouches", "local_simulateMouseWithTouches", false, true, false)]
		public GlyphDataSocket simulateMouseWithTouchesSocket = null;
	
	
		public override GlyphExecutionPlug[] Execute(object addl = default(object))
		{
			// An inactive socket keeps the last stored value. Before any read that value is false,
			// so running the node unwired disables touch-based mouse simulation.
			if (simulateMouseWithTouchesSocket.isItemActive)
	        {
	            local_simulateMouseWithTouches = simulateMouseWithTouchesSocket.GetData<System.Boolean>();
	        }
	
			UnityEngine.Input.simulateMouseWithTouches = local_simulateMouseWithTouches;
	
			return base.Execute(addl);
		}
	
		public override string GetTooltip()
		{
			return @"simulateMouseWithTouches

Enables/Disables mouse simulation with touches. By default this option is enabled.

";
		}
	}
} //end namespace MiveRel.GlyphHammer
