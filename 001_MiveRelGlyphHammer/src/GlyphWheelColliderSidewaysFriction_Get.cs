/*
 * Hands the node graph a WheelCollider's sidewaysFriction curve. sidewaysFriction_GetData, the
 * method the plug names, resolves the collider from its socket on each call and returns the curve
 * the collider currently holds.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/WheelCollider/SidewaysFriction", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, "SidewaysFriction_Get")]
    [GlyphSupportsPlug(typeof(WheelCollider))]
    [GlyphSupportsSocket(typeof(WheelFrictionCurve))]
    public class GlyphWheelColliderSidewaysFriction_Get : GlyphNoOp
    {
		public WheelCollider _refTarget;
		
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        // <summary>
        // sidewaysFriction
        // 
		// Properties of tire friction in the sideways direction.
		// 
        // </summary>
        [GlyphDataPlug(typeof(WheelFrictionCurve), "sidewaysFriction_GetData", true, "sidewaysFriction", false, false)]
        public GlyphDataPlug sidewaysFrictionPlug;

        public object sidewaysFriction_GetData()
        {
            // An inactive target socket throws GlyphInvalidDataException rather than returning a
            // default curve.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

			_refTarget = _refTargetSocket.GetData<WheelCollider>();
            // WheelFrictionCurve is a struct, so the boxed result is a copy. Editing it does not
            // change the collider until a setter node writes it back.
            return _refTarget.sidewaysFriction;
        }

        public override string GetTooltip()
        {
            return "sidewaysFriction\r\n\r\nProperties of tire friction in the sideways direction.\r\n\r\n";
        }
    }
}
