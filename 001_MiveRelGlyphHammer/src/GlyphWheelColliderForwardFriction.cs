/*
 * Assigns a WheelFrictionCurve to a WheelCollider's forwardFriction from node-graph inputs.
 * Execute resolves the target and replaces the stored curve only when the curve socket is active.
 * It then writes the stored curve and returns the base Execute result.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/WheelCollider/ForwardFriction", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, "ForwardFriction_Set")]
    [GlyphSupportsPlug(typeof(WheelCollider), typeof(WheelFrictionCurve))]
    public class GlyphWheelColliderForwardFriction : GlyphOp
    {
		public WheelCollider _refTarget;
		
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Starts as default(WheelFrictionCurve), with every field zero, and keeps the last curve
		/// received between runs.
		/// </summary>
		public WheelFrictionCurve local_forwardFriction = default(WheelFrictionCurve);
		
		[GlyphDataSocket(typeof(WheelFrictionCurve), true, "forwardFriction", null, false, true, false)]
		public GlyphDataSocket forwardFrictionSocket;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

			_refTarget = _refTargetSocket.GetData<WheelCollider>();
			
			if (forwardFrictionSocket.isItemActive)
			{
				local_forwardFriction = forwardFrictionSocket.GetData<WheelFrictionCurve>();
			}
			
			// WheelFrictionCurve is a struct, so the collider gets a copy; later edits to
			// local_forwardFriction need another Execute to reach it.
			_refTarget.forwardFriction = local_forwardFriction;
			
			return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "forwardFriction\r\n\r\nProperties of tire friction in the direction the wheel is pointing in.\r\n\r\n";
        }
    }
}
