/*
 * Produces a WheelHit copy with sidewaysSlip replaced. Execute throws GlyphInvalidDataException
 * when the WheelHit socket is inactive and otherwise copies the struct into _refTarget. It loads
 * local_sidewaysSlip from an active float socket, writes it and returns base.Execute, and the
 * result plug reads the edited copy via ResultGetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/WheelHit/SidewaysSlip", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SidewaysSlip_Set")]
	[GlyphSupportsPlug(typeof(WheelHit), typeof(float))]
	public class GlyphWheelHitSidewaysSlip : GlyphOp
	{
		public WheelHit _refTarget;
		[GlyphDataSocket(typeof(WheelHit), true, "WheelHit", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(WheelHit), "ResultGetData", true, "WheelHit")]
		public GlyphDataPlug result;
		public float local_sidewaysSlip;
		[GlyphDataSocket(typeof(float), true, "sidewaysSlip", "local_sidewaysSlip", false, true, false)]
		public GlyphDataSocket sidewaysSlipSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelHit>();
			if (sidewaysSlipSocket.isItemActive)
			{
				// Without an active socket the stored slip is reused, for example 0.15 from the
				// last run that had input.
				local_sidewaysSlip = sidewaysSlipSocket.GetData<float>();
			}
			_refTarget.sidewaysSlip = local_sidewaysSlip;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "sidewaysSlip\r\n\r\nTire slip in the sideways direction.\r\n\r\n";

		}
	}
}
