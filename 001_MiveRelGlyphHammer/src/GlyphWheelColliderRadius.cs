/*
 * Sets a WheelCollider's radius from node-graph inputs. Execute resolves the target and refreshes
 * local_radius only when the radius socket is active. It then assigns local_radius to the collider
 * and returns the base Execute result.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/WheelCollider/Radius", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, "Radius_Set")]
    [GlyphSupportsPlug(typeof(WheelCollider), typeof(float))]
    public class GlyphWheelColliderRadius : GlyphOp
    {
		public WheelCollider _refTarget;
		
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public float local_radius = 0f;
		
		[GlyphDataSocket(typeof(float), true, "radius", "local_radius", false, true, false)]
		public GlyphDataSocket radiusSocket;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            // The target is checked before the radius is read, so a run with no target changes
            // nothing.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

			_refTarget = _refTargetSocket.GetData<WheelCollider>();
			
			// This step is skipped when the radius socket is inactive. The collider then gets the
			// previous radius again, or 0 if none was ever received.
			if (radiusSocket.isItemActive)
			{
				local_radius = radiusSocket.GetData<float>();
			}
			
			_refTarget.radius = local_radius;
			
			return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "radius\r\n\r\nThe radius of the wheel, measured in local space.\r\n\r\n";
        }
    }
}
