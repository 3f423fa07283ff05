/*
 * Assigns a WheelFrictionCurve to a WheelCollider's sidewaysFriction from node-graph inputs.
 * Execute resolves the target and replaces local_sidewaysFriction only when the curve socket is
 * active. It then writes the curve and returns the base Execute result.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/WheelCollider/SidewaysFriction", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, "SidewaysFriction_Set")]
    [GlyphSupportsPlug(typeof(WheelCollider), typeof(WheelFrictionCurve))]
    public class GlyphWheelColliderSidewaysFriction : GlyphOp
    {
		public WheelCollider _refTarget;
		
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Holds the last curve between runs. Until one arrives it is default(WheelFrictionCurve),
		/// with every field zero, and that is what an unconnected first run writes.
		/// </summary>
		public WheelFrictionCurve local_sidewaysFriction = default(WheelFrictionCurve);
		
		[GlyphDataSocket(typeof(WheelFrictionCurve), true, "sidewaysFriction", null, false, true, false)]
		public GlyphDataSocket sidewaysFrictionSocket;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

			_refTarget = _refTargetSocket.GetData<WheelCollider>();
			
			if (sidewaysFrictionSocket.isItemActive)
			{
				local_sidewaysFriction = sidewaysFrictionSocket.GetData<WheelFrictionCurve>();
			}
			
			// The struct is copied into the collider, so changing the field later has no effect
			// until Execute runs again.
			_refTarget.sidewaysFriction = local_sidewaysFriction;
			
			return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "sidewaysFriction\r\n\r\nProperties of tire friction in the sideways direction.\r\n\r\n";
        }
    }
}
