/*
 * Sets a WheelCollider's forceAppPointDistance from node-graph inputs. Execute reads the target
 * from the priority socket and takes a new float only from an active value socket. It then writes
 * the float and returns whatever the base Execute returns.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/WheelCollider/ForceAppPointDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, "ForceAppPointDistance_Set")]
    [GlyphSupportsPlug(typeof(WheelCollider), typeof(float))]
    public class GlyphWheelColliderForceAppPointDistance : GlyphOp
    {
		public WheelCollider _refTarget;
		
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public float local_forceAppPointDistance = 0f;
		
		[GlyphDataSocket(typeof(float), true, "forceAppPointDistance", "local_forceAppPointDistance", false, true, false)]
		public GlyphDataSocket forceAppPointDistanceSocket;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            // With no target there is nothing to write to, so it throws before anything changes.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

			_refTarget = _refTargetSocket.GetData<WheelCollider>();
			
			// An unconnected value socket reuses the stored float. A run fed 0.3 writes 0.3, and a
			// later unconnected run writes 0.3 again; before any input the float is 0.
			if (forceAppPointDistanceSocket.isItemActive)
			{
				local_forceAppPointDistance = forceAppPointDistanceSocket.GetData<float>();
			}
			
			_refTarget.forceAppPointDistance = local_forceAppPointDistance;
			
			return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "forceAppPointDistance\r\n\r\nApplication point of the suspension and tire forces measured from the base of the resting wheel.\r\n\r\n";
        }
    }
}
