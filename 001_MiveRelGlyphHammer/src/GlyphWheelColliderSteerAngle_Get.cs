/*
 * Supplies the node graph with a WheelCollider's steering angle in degrees. steerAngle_GetData,
 * the method the plug names, resolves the collider from its socket on each call and returns the
 * angle it holds at that moment.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/WheelCollider/SteerAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, "SteerAngle_Get")]
    [GlyphSupportsPlug(typeof(WheelCollider))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphWheelColliderSteerAngle_Get : GlyphNoOp
    {
		public WheelCollider _refTarget;
		
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        // <summary>
        // steerAngle
        // 
		// Steering angle in degrees, always around the local y-axis.
		// 
        // </summary>
        [GlyphDataPlug(typeof(float), "steerAngle_GetData", true, "steerAngle", false, false)]
        public GlyphDataPlug steerAnglePlug;

        public object steerAngle_GetData()
        {
            // Throws GlyphInvalidDataException when no collider is connected rather than reporting
            // a zero angle.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

			// Replaces _refTarget on every call.
			_refTarget = _refTargetSocket.GetData<WheelCollider>();
            // The boxed float keeps the sign the collider stores.
            return _refTarget.steerAngle;
        }

        public override string GetTooltip()
        {
            return "steerAngle\r\n\r\nSteering angle in degrees, always around the local y-axis.\r\n\r\n";
        }
    }
}
