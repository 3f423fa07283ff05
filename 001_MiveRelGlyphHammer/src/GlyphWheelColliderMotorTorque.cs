/*
 * Applies a motor torque to a WheelCollider from node-graph inputs. Execute resolves the target
 * and takes a new torque only when the torque socket is active. It then assigns local_motorTorque
 * to the collider and returns the base Execute result.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/WheelCollider/MotorTorque", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, "MotorTorque_Set")]
    [GlyphSupportsPlug(typeof(WheelCollider), typeof(float))]
    public class GlyphWheelColliderMotorTorque : GlyphOp
    {
		public WheelCollider _refTarget;
		
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public float local_motorTorque = 0f;
		
		[GlyphDataSocket(typeof(float), true, "motorTorque", "local_motorTorque", false, true, false)]
		public GlyphDataSocket motorTorqueSocket;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

			_refTarget = _refTargetSocket.GetData<WheelCollider>();
			
			// An inactive torque socket keeps the last torque rather than zeroing it. A run fed
			// 200 goes on writing 200 on later unconnected runs until a new value arrives.
			if (motorTorqueSocket.isItemActive)
			{
				local_motorTorque = motorTorqueSocket.GetData<float>();
			}
			
			_refTarget.motorTorque = local_motorTorque;
			
			return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "motorTorque\r\n\r\nMotor torque on the wheel axle expressed in Newton metres. Positive or negative depending on direction.\r\n\r\n";
        }
    }
}
