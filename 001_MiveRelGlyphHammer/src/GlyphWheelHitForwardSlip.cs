/*
 * Emits a WheelHit copy with forwardSlip set. Execute throws GlyphInvalidDataException when the
 * WheelHit socket is inactive and otherwise copies the struct into _refTarget. It takes a float
 * from the slip socket if that socket is active, writes it and returns base.Execute, and the
 * result plug reads the edited copy through ResultGetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/WheelHit/ForwardSlip", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ForwardSlip_Set")]
	[GlyphSupportsPlug(typeof(WheelHit), typeof(float))]
	public class GlyphWheelHitForwardSlip : GlyphOp
	{
		public WheelHit _refTarget;
		[GlyphDataSocket(typeof(WheelHit), true, "WheelHit", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(WheelHit), "ResultGetData", true, "WheelHit")]
		public GlyphDataPlug result;
		/// <summary>
		/// Persists across runs: if one run is fed -0.2 and the next has no slip input, both runs
		/// write -0.2.
		/// </summary>
		public float local_forwardSlip;
		[GlyphDataSocket(typeof(float), true, "forwardSlip", "local_forwardSlip", false, true, false)]
		public GlyphDataSocket forwardSlipSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelHit>();
			if (forwardSlipSocket.isItemActive)
			{
				local_forwardSlip = forwardSlipSocket.GetData<float>();
			}
			_refTarget.forwardSlip = local_forwardSlip;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "forwardSlip\r\n\r\nTire slip in the rolling direction. Acceleration slip is negative, braking slip is positive.\r\n\r\n";

		}
	}
}
