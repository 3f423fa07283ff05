/*
 * Steers a WheelCollider from node-graph inputs by writing steerAngle in degrees. Execute resolves
 * the target and takes a new angle only from an active angle socket. It then assigns
 * local_steerAngle and returns the base Execute result.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/WheelCollider/SteerAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, "SteerAngle_Set")]
    [GlyphSupportsPlug(typeof(WheelCollider), typeof(float))]
    public class GlyphWheelColliderSteerAngle : GlyphOp
    {
		public WheelCollider _refTarget;
		
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public float local_steerAngle = 0f;
		
		[GlyphDataSocket(typeof(float), true, "steerAngle", "local_steerAngle", false, true, false)]
		public GlyphDataSocket steerAngleSocket;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

			_refTarget = _refTargetSocket.GetData<WheelCollider>();
			
			// An inactive angle socket keeps the previous angle. A run fed 15 leaves the wheel at
			// 15 degrees on later unconnected runs, while a node that was never fed writes 0.
			if (steerAngleSocket.isItemActive)
			{
				local_steerAngle = steerAngleSocket.GetData<float>();
			}
			
			_refTarget.steerAngle = local_steerAngle;
			
			return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "steerAngle\r\n\r\nSteering angle in degrees, always around the local y-axis.\r\n\r\n";
        }
    }
}
