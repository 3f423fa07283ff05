/*
 * Sets the suspensionDistance of a WheelCollider taken from a graph socket. Execute throws
 * GlyphInvalidDataException when the target socket is inactive. It refreshes
 * local_suspensionDistance only from an active value socket, then writes that field to the
 * collider before returning base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/WheelCollider/SuspensionDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SuspensionDistance_Set")]
	[GlyphSupportsPlug(typeof(WheelCollider), typeof(float))]
	public class GlyphWheelColliderSuspensionDistance : GlyphOp
	{
		public WheelCollider _refTarget;
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public float local_suspensionDistance;
		[GlyphDataSocket(typeof(float), true, "suspensionDistance", "local_suspensionDistance", false, true, false)]
		public GlyphDataSocket suspensionDistanceSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelCollider>();
			// An inactive value socket leaves the last stored value in place: if one run is fed
			// 0.3 and the next has no input, both runs write 0.3.
			if (suspensionDistanceSocket.isItemActive)
			{
				local_suspensionDistance = suspensionDistanceSocket.GetData<float>();
			}
			_refTarget.suspensionDistance = local_suspensionDistance;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "suspensionDistance\r\n\r\nMaximum extension distance of wheel suspension, measured in local space.\r\n\r\n";

		}
	}
}
