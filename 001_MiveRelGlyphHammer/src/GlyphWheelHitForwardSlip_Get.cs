/*
 * Returns a WheelHit's forwardSlip through a float data plug. forwardSlip_GetData is named in the
 * plug attribute, so renaming it breaks the link. It throws GlyphInvalidDataException when the
 * WheelHit socket is inactive and otherwise returns the slip as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/WheelHit/ForwardSlip", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ForwardSlip_Get")]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphSupportsPlug(typeof(WheelHit))]
	public class GlyphWheelHitForwardSlip_Get : GlyphNoOp
	{
		public WheelHit _refTarget;
		[GlyphDataSocket(typeof(WheelHit), true, "WheelHit", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), "forwardSlip_GetData", true, "forwardSlip", false, false)]
		public GlyphDataPlug forwardSlipPlug;

		public object forwardSlip_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelHit>();
			// The float is boxed when it is returned as object.
			return _refTarget.forwardSlip;
		}
		public override string GetTooltip()
		{
			return "forwardSlip\r\n\r\nTire slip in the rolling direction. Acceleration slip is negative, braking slip is positive.\r\n\r\n";

		}
	}
}
