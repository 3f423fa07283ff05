/*
 * Returns a WheelCollider's radius to the node graph. radius_GetData, the method the plug names,
 * resolves the collider from its socket on each call and returns its current radius, boxed as
 * object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/WheelCollider/Radius", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, "Radius_Get")]
    [GlyphSupportsPlug(typeof(WheelCollider))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphWheelColliderRadius_Get : GlyphNoOp
    {
		public WheelCollider _refTarget;
		
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        // <summary>
        // radius
        // 
		// The radius of the wheel, measured in local space.
		// 
        // </summary>
        [GlyphDataPlug(typeof(float), "radius_GetData", true, "radius", false, false)]
        public GlyphDataPlug radiusPlug;

        public object radius_GetData()
        {
            // Throws GlyphInvalidDataException when no collider is available, so the plug either
            // fails or returns the collider's own radius.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

			// _refTarget is replaced on each call and holds only the last collider read.
			_refTarget = _refTargetSocket.GetData<WheelCollider>();
            return _refTarget.radius;
        }

        public override string GetTooltip()
        {
            return "radius\r\n\r\nThe radius of the wheel, measured in local space.\r\n\r\n";
        }
    }
}
