/*
 * Supplies the node graph with the motor torque currently set on a WheelCollider.
 * motorTorque_GetData, the method the plug names, resolves the collider from its socket and reads
 * motorTorque on every call. It returns whatever the collider holds at that moment.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/WheelCollider/MotorTorque", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, "MotorTorque_Get")]
    [GlyphSupportsPlug(typeof(WheelCollider))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphWheelColliderMotorTorque_Get : GlyphNoOp
    {
		public WheelCollider _refTarget;
		
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        // <summary>
        // motorTorque
        // 
		// Motor torque on the wheel axle expressed in Newton metres. Positive or negative depending on direction.
		// 
        // </summary>
        [GlyphDataPlug(typeof(float), "motorTorque_GetData", true, "motorTorque", false, false)]
        public GlyphDataPlug motorTorquePlug;

        public object motorTorque_GetData()
        {
            // A missing target throws instead of returning zero torque.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

			_refTarget = _refTargetSocket.GetData<WheelCollider>();
            // The sign is kept as stored, and the boxed float must be unboxed as float.
            return _refTarget.motorTorque;
        }

        public override string GetTooltip()
        {
            return "motorTorque\r\n\r\nMotor torque on the wheel axle expressed in Newton metres. Positive or negative depending on direction.\r\n\r\n";
        }
    }
}
