/*
 * Gives the node graph a WheelCollider's suspensionDistance. suspensionDistance_GetData, the
 * method the plug names, resolves the collider through its socket on each call and returns the
 * current value boxed as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/WheelCollider/SuspensionDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, "SuspensionDistance_Get")]
    [GlyphSupportsPlug(typeof(WheelCollider))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphWheelColliderSuspensionDistance_Get : GlyphNoOp
    {
		public WheelCollider _refTarget;
		
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        // <summary>
        // suspensionDistance
        // 
		// Maximum extension distance of wheel suspension, measured in local space.
		// 
        // </summary>
        [GlyphDataPlug(typeof(float), "suspensionDistance_GetData", true, "suspensionDistance", false, false)]
        public GlyphDataPlug suspensionDistancePlug;

        public object suspensionDistance_GetData()
        {
            // A read with no active target socket throws, so downstream nodes never receive a
            // missing distance as zero.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

			// _refTarget keeps only the collider from the latest read and is replaced on each
			// call.
			_refTarget = _refTargetSocket.GetData<WheelCollider>();
            return _refTarget.suspensionDistance;
        }

        public override string GetTooltip()
        {
            return "suspensionDistance\r\n\r\nMaximum extension distance of wheel suspension, measured in local space.\r\n\r\n";
        }
    }
}
