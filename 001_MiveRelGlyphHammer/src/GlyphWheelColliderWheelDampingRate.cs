/*
 * Sets the wheelDampingRate of a WheelCollider from a graph socket. Execute throws
 * GlyphInvalidDataException when the target socket is inactive. Otherwise it loads the rate from
 * the value socket if that socket is active, keeps it in local_wheelDampingRate, writes that field
 * to the collider and returns base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/WheelCollider/WheelDampingRate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "WheelDampingRate_Set")]
	[GlyphSupportsPlug(typeof(WheelCollider), typeof(float))]
	public class GlyphWheelColliderWheelDampingRate : GlyphOp
	{
		public WheelCollider _refTarget;
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public float local_wheelDampingRate;
		[GlyphDataSocket(typeof(float), true, "wheelDampingRate", "local_wheelDampingRate", false, true, false)]
		public GlyphDataSocket wheelDampingRateSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelCollider>();
			if (wheelDampingRateSocket.isItemActive)
			{
				local_wheelDampingRate = wheelDampingRateSocket.GetData<float>();
			}
			// With the value socket inactive, this writes whatever local_wheelDampingRate held,
			// which is its value from the last active run.
			_refTarget.wheelDampingRate = local_wheelDampingRate;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "wheelDampingRate\r\n\r\nThe damping rate of the wheel. Must be larger than zero.\r\n\r\n";

		}
	}
}
