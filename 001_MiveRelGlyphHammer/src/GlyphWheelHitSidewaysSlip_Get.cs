/*
 * Returns a WheelHit's sidewaysSlip through a float plug. sidewaysSlip_GetData, which the plug
 * attribute names, throws GlyphInvalidDataException when the WheelHit socket is inactive and
 * otherwise returns the slip boxed as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/WheelHit/SidewaysSlip", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SidewaysSlip_Get")]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphSupportsPlug(typeof(WheelHit))]
	public class GlyphWheelHitSidewaysSlip_Get : GlyphNoOp
	{
		public WheelHit _refTarget;
		[GlyphDataSocket(typeof(WheelHit), true, "WheelHit", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), "sidewaysSlip_GetData", true, "sidewaysSlip", false, false)]
		public GlyphDataPlug sidewaysSlipPlug;

		public object sidewaysSlip_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// Overwrites _refTarget on each pull with the WheelHit from the current input.
			_refTarget = _refTargetSocket.GetData<WheelHit>();
			return _refTarget.sidewaysSlip;
		}
		public override string GetTooltip()
		{
			return "sidewaysSlip\r\n\r\nTire slip in the sideways direction.\r\n\r\n";

		}
	}
}
