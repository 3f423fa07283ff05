/*
 * Sets the contact normal on a copy of an incoming WheelHit. Execute throws
 * GlyphInvalidDataException without an active WheelHit socket and otherwise copies the WheelHit
 * into _refTarget. It refreshes local_normal from an active vector socket, assigns it and returns
 * base.Execute, and the result plug hands out the edited copy via ResultGetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/WheelHit/Normal", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Normal_Set")]
	[GlyphSupportsPlug(typeof(WheelHit), typeof(Vector3))]
	public class GlyphWheelHitNormal : GlyphOp
	{
		public WheelHit _refTarget;
		[GlyphDataSocket(typeof(WheelHit), true, "WheelHit", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(WheelHit), "ResultGetData", true, "WheelHit")]
		public GlyphDataPlug result;
		public Vector3 local_normal;
		[GlyphDataSocket(typeof(Vector3), true, "normal", "local_normal", false, true, false)]
		public GlyphDataSocket normalSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelHit>();
			// Skipped when the socket is inactive, so local_normal keeps whatever value it last
			// held.
			if (normalSocket.isItemActive)
			{
				local_normal = normalSocket.GetData<Vector3>();
			}
			_refTarget.normal = local_normal;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "normal\r\n\r\nThe normal at the point of contact.\r\n\r\n";

		}
	}
}
