/*
 * Samples a WheelCollider's world-space position and rotation as an execution step. Execute writes
 * the two out values of GetWorldPose into posValue and quatValue. The pos and quat plugs return
 * those fields, so they give what the most recent Execute stored.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/WheelCollider/GetWorldPose", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, "GetWorldPose (pos, quat)")]
    [GlyphSupportsPlug(typeof(WheelCollider))]
    [GlyphSupportsSocket(typeof(Vector3), typeof(Quaternion))]
    public class GlyphWheelColliderGetWorldPose : GlyphOp
    {
		public WheelCollider _refTarget;
		
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public Vector3 posValue = default(Vector3);
		
        [GlyphDataPlug(typeof(Vector3), "posGetData", true, "pos", false, false)]
        public GlyphDataPlug posPlug;
		
		/// <summary>
		/// default(Quaternion) is all zeros, not the identity rotation, so reading quat before any
		/// Execute yields a zero quaternion that is not a valid rotation.
		/// </summary>
		public Quaternion quatValue = default(Quaternion);
		
        [GlyphDataPlug(typeof(Quaternion), "quatGetData", true, "quat", false, false)]
        public GlyphDataPlug quatPlug;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

			_refTarget = _refTargetSocket.GetData<WheelCollider>();
			
			// Both out arguments are assigned on every call, so neither field keeps a value from
			// an earlier run.
			_refTarget.GetWorldPose(out posValue, out quatValue);
			
			return base.Execute(addl);
        }


        /// <summary>
        /// Boxing hands out a copy of the stored Vector3.
        /// </summary>
        public object posGetData()
        {
            return posValue;
        }

        public object quatGetData()
        {
            return quatValue;
        }

        public override string GetTooltip()
        {
            return "Void WheelCollider.GetWorldPose(Vector3& pos, Quaternion& quat)\r\n\r\nGets the world space pose of the wheel accounting for ground contact, suspension limits, steer angle, and rotation angle (angles in degrees).\r\n\r\nposPosition of the wheel in world space.\r\nquatRotation of the wheel in world space.\r\n";
        }
    }
}
