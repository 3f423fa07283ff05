/*
 * Exposes a WheelCollider's isGrounded flag to the node graph. isGrounded_GetData, the method the
 * plug names, resolves the target through its socket on every call, so the flag is read live
 * rather than from a stored copy.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/WheelCollider/IsGrounded", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, "IsGrounded_Get")]
    [GlyphSupportsPlug(typeof(WheelCollider))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphWheelColliderIsGrounded_Get : GlyphNoOp
    {
		public WheelCollider _refTarget;
		
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        // <summary>
        // isGrounded
        // 
		// Indicates whether the wheel currently collides with something (Read Only).
		// 
        // </summary>
        [GlyphDataPlug(typeof(bool), "isGrounded_GetData", true, "isGrounded", false, false)]
        public GlyphDataPlug isGroundedPlug;

        public object isGrounded_GetData()
        {
            // Without an active target socket the read throws rather than reporting false.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

			// _refTarget is overwritten on each read and only mirrors the last resolved collider.
			_refTarget = _refTargetSocket.GetData<WheelCollider>();
            return _refTarget.isGrounded;
        }

        public override string GetTooltip()
        {
            return "isGrounded\r\n\r\nIndicates whether the wheel currently collides with something (Read Only).\r\n\r\n";
        }
    }
}
