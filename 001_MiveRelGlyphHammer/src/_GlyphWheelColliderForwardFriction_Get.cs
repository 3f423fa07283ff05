/*
 * Returns a WheelCollider's forwardFriction curve to the node graph. forwardFriction_GetData, the
 * method the plug names, resolves the collider from its socket on each call and returns the curve
 * it holds at that moment, boxed as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/WheelCollider/ForwardFriction", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, "ForwardFriction_Get")]
    [GlyphSupportsPlug(typeof(WheelCollider))]
    [GlyphSupportsSocket(typeof(WheelFrictionCurve))]
    public class GlyphWheelColliderForwardFriction_Get : GlyphNoOp
    {
		public WheelCollider _refTarget;
		
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        // <summary>
        // forwardFriction
        // 
		// Properties of tire friction in the direction the wheel is pointing in.
		// 
        // </summary>
        [GlyphDataPlug(typeof(WheelFrictionCurve), "forwardFriction_GetData", true, "forwardFriction", false, false)]
        public GlyphDataPlug forwardFrictionPlug;

        public object forwardFriction_GetData()
        {
            // No active target socket means a GlyphInvalidDataException instead of a default
            // curve.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

			_refTarget = _refTargetSocket.GetData<WheelCollider>();
            // The boxed WheelFrictionCurve is a copy, so changing its fields does not touch the
            // collider until it is assigned back through a setter.
            return _refTarget.forwardFriction;
        }

        public override string GetTooltip()
        {
            return "forwardFriction\r\n\r\nProperties of tire friction in the direction the wheel is pointing in.\r\n\r\n";
        }
    }
}
