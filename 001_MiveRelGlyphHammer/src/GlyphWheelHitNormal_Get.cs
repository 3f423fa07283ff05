/*
 * Reads the contact normal of a WheelHit as a Vector3 plug. normal_GetData, which the plug
 * attribute references by name, throws GlyphInvalidDataException if the WheelHit socket is
 * inactive and otherwise returns the normal boxed as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/WheelHit/Normal", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Normal_Get")]
	[GlyphSupportsSocket(typeof(Vector3))]
	[GlyphSupportsPlug(typeof(WheelHit))]
	public class GlyphWheelHitNormal_Get : GlyphNoOp
	{
		public WheelHit _refTarget;
		[GlyphDataSocket(typeof(WheelHit), true, "WheelHit", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Vector3), "normal_GetData", true, "normal", false, false)]
		public GlyphDataPlug normalPlug;

		public object normal_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// Stored in _refTarget before reading, so the field reflects the last pull.
			_refTarget = _refTargetSocket.GetData<WheelHit>();
			return _refTarget.normal;
		}
		public override string GetTooltip()
		{
			return "normal\r\n\r\nThe normal at the point of contact.\r\n\r\n";

		}
	}
}
