/*
 * Reports a WheelCollider's current axle speed in rotations per minute to the node graph.
 * rpm_GetData, the method the plug names, resolves the collider through its socket on every call.
 * Each read therefore shows the collider's state at that moment rather than a stored sample.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/WheelCollider/Rpm", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, "Rpm_Get")]
    [GlyphSupportsPlug(typeof(WheelCollider))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphWheelColliderRpm_Get : GlyphNoOp
    {
		public WheelCollider _refTarget;
		
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        // <summary>
        // rpm
        // 
		// Current wheel axle rotation speed, in rotations per minute (Read Only).
		// 
        // </summary>
        [GlyphDataPlug(typeof(float), "rpm_GetData", true, "rpm", false, false)]
        public GlyphDataPlug rpmPlug;

        public object rpm_GetData()
        {
            // No active target socket means the read throws instead of reporting zero speed.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

			_refTarget = _refTargetSocket.GetData<WheelCollider>();
            // Returned boxed as a float.
            return _refTarget.rpm;
        }

        public override string GetTooltip()
        {
            return "rpm\r\n\r\nCurrent wheel axle rotation speed, in rotations per minute (Read Only).\r\n\r\n";
        }
    }
}
