/*
 * Replaces the contact point of an incoming WheelHit. Execute needs an active WheelHit socket and
 * otherwise throws GlyphInvalidDataException. It copies the struct into _refTarget, updates
 * local_point from an active vector socket, writes it and returns base.Execute, after which
 * ResultGetData exposes the edited copy.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/WheelHit/Point", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Point_Set")]
	[GlyphSupportsPlug(typeof(WheelHit), typeof(Vector3))]
	public class GlyphWheelHitPoint : GlyphOp
	{
		public WheelHit _refTarget;
		[GlyphDataSocket(typeof(WheelHit), true, "WheelHit", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(WheelHit), "ResultGetData", true, "WheelHit")]
		public GlyphDataPlug result;
		public Vector3 local_point;
		[GlyphDataSocket(typeof(Vector3), true, "point", "local_point", false, true, false)]
		public GlyphDataSocket pointSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelHit>();
			if (pointSocket.isItemActive)
			{
				local_point = pointSocket.GetData<Vector3>();
			}
			// Only _refTarget changes, because the WheelHit held by the upstream node is a
			// separate struct value.
			_refTarget.point = local_point;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "point\r\n\r\nThe point of contact between the wheel and the ground.\r\n\r\n";

		}
	}
}
