/*
 * Exposes the contact point of a WheelHit as a Vector3 plug. point_GetData, named in the plug
 * attribute, throws GlyphInvalidDataException while the WheelHit socket is inactive and otherwise
 * returns the point boxed as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/WheelHit/Point", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Point_Get")]
	[GlyphSupportsSocket(typeof(Vector3))]
	[GlyphSupportsPlug(typeof(WheelHit))]
	public class GlyphWheelHitPoint_Get : GlyphNoOp
	{
		public WheelHit _refTarget;
		[GlyphDataSocket(typeof(WheelHit), true, "WheelHit", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Vector3), "point_GetData", true, "point", false, false)]
		public GlyphDataPlug pointPlug;

		public object point_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// A fresh copy is read from the socket on every pull, replacing the last one.
			_refTarget = _refTargetSocket.GetData<WheelHit>();
			return _refTarget.point;
		}
		public override string GetTooltip()
		{
			return "point\r\n\r\nThe point of contact between the wheel and the ground.\r\n\r\n";

		}
	}
}
