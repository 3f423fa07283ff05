/*
 * Reports a WheelCollider's wheelDampingRate as a float data plug. When another node pulls the
 * plug, wheelDampingRate_GetData, which the plug attribute binds by name, checks the target socket
 * and throws GlyphInvalidDataException if it is inactive. It then reads the collider and returns
 * the rate boxed as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/WheelCollider/WheelDampingRate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "WheelDampingRate_Get")]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphSupportsPlug(typeof(WheelCollider))]
	public class GlyphWheelColliderWheelDampingRate_Get : GlyphNoOp
	{
		public WheelCollider _refTarget;
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), "wheelDampingRate_GetData", true, "wheelDampingRate", false, false)]
		public GlyphDataPlug wheelDampingRatePlug;

		public object wheelDampingRate_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// The collider is fetched on each call, so the rate comes from whichever collider is
			// connected at that moment.
			_refTarget = _refTargetSocket.GetData<WheelCollider>();
			return _refTarget.wheelDampingRate;
		}
		public override string GetTooltip()
		{
			return "wheelDampingRate\r\n\r\nThe damping rate of the wheel. Must be larger than zero.\r\n\r\n";

		}
	}
}
