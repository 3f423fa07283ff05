/*
 * Reads the sidewaysDir of a WheelHit for other nodes. sidewaysDir_GetData, which the plug
 * attribute binds by name, throws GlyphInvalidDataException when the WheelHit socket is inactive
 * and otherwise returns the Vector3 boxed as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/WheelHit/SidewaysDir", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SidewaysDir_Get")]
	[GlyphSupportsSocket(typeof(Vector3))]
	[GlyphSupportsPlug(typeof(WheelHit))]
	public class GlyphWheelHitSidewaysDir_Get : GlyphNoOp
	{
		public WheelHit _refTarget;
		[GlyphDataSocket(typeof(WheelHit), true, "WheelHit", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Vector3), "sidewaysDir_GetData", true, "sidewaysDir", false, false)]
		public GlyphDataPlug sidewaysDirPlug;

		public object sidewaysDir_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// The WheelHit is fetched again on each pull and cached in _refTarget.
			_refTarget = _refTargetSocket.GetData<WheelHit>();
			return _refTarget.sidewaysDir;
		}
		public override string GetTooltip()
		{
			return "sidewaysDir\r\n\r\nThe sideways direction of the wheel.\r\n\r\n";

		}
	}
}
