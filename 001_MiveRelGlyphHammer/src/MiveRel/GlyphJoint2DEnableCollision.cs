/*
 * Sets whether the two bodies held by a Joint2D may collide, writing enableCollision during
 * execution before handing on the base execution result. The joint must come from the priority
 * target socket. The flag comes from enableCollisionSocket when active, otherwise from
 * local_enableCollision.
 */
using UnityEngine;
using UnityEngine.Events;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel
{
namespace LanviVik
{
	[GlyphSupportsPlug(new System.Type[]{ typeof(Joint2D), typeof(System.Boolean) })]
	[GlyphNode("Physics/Joint2D/EnableCollision", 100, 100, 0, 8, 0, 20, functionSignature="EnableCollision_Set")]
	public class GlyphJoint2DEnableCollision : GlyphOp {
		public Joint2D _refTarget;
		[GlyphDataSocket(typeof(Joint2D), true, "Joint2D", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		public System.Boolean local_enableCollision;
		[GlyphDataSocket(typeof(System.Boolean), true, "enableCollision", "local_enableCollision", false, true, false)]
		public GlyphDataSocket enableCollisionSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<Joint2D>();
			if (enableCollisionSocket.isItemActive) {
				local_enableCollision = enableCollisionSocket.GetData<System.Boolean>();
			}
			// The write happens on every execution, even with the flag socket inactive, so the
			// stored local value is reapplied each time.
			_refTarget.enableCollision = local_enableCollision;

            return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "enableCollision\r\n\r\n"+"Should the two rigid bodies connected with this joint collide with each other?"+"\r\n\r\n";
		}
		
	}
}
}
