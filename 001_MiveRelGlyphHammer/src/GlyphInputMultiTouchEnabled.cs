/*
 * Graph node that sets Unity's global Input.multiTouchEnabled flag when executed, then returns the
 * base class's execution result. The new value comes from an optional bool socket.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Input/MultiTouchEnabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MultiTouchEnabled_Set")]
	[GlyphSupportsPlug(new Type[]{typeof(System.Boolean)})]
	public class GlyphInputMultiTouchEnabled : GlyphOp
	{
		// Local variables
		public System.Boolean local_multiTouchEnabled = default(System.Boolean);
	
		// Input data
		[GlyphDataSocketAttribute(typeof(System.Boolean), true, "multiTouchEnabled", "local_multiTouchEnabled", false, true, false)]
		public GlyphDataSocket multiTouchEnabledSocket = null;
	
	
		public override GlyphExecutionPlug[] Execute(object addl = default(object))
		{
			// With no active item, the previous local value is written again. On a first run that
			// value is false, which turns multi-touch off.
			if (multiTouchEnabledSocket.isItemActive)
	        {
	            local_multiTouchEnabled = multiTouchEnabledSocket.GetData<System.Boolean>();
	        }
	
			UnityEngine.Input.multiTouchEnabled = local_multiTouchEnabled;
	
			return base.Execute(addl);
		}
	
		public override string GetTooltip()
		{
			return @"multiTouchEnabled

Property indicating whether the system handles multiple touches.

";
		}
	}
} //end namespace MiveRel.GlyphHammer
