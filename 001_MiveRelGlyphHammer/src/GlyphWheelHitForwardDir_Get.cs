/*
 * Reads the forwardDir vector of a WheelHit for other nodes. forwardDir_GetData, which the plug
 * attribute binds by name, throws GlyphInvalidDataException when the WheelHit socket is inactive
 * and otherwise returns the Vector3 boxed as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/WheelHit/ForwardDir", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ForwardDir_Get")]
	[GlyphSupportsSocket(typeof(Vector3))]
	[GlyphSupportsPlug(typeof(WheelHit))]
	public class GlyphWheelHitForwardDir_Get : GlyphNoOp
	{
		public WheelHit _refTarget;
		[GlyphDataSocket(typeof(WheelHit), true, "WheelHit", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Vector3), "forwardDir_GetData", true, "forwardDir", false, false)]
		public GlyphDataPlug forwardDirPlug;

		public object forwardDir_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// Each pull fetches the WheelHit again and overwrites _refTarget.
			_refTarget = _refTargetSocket.GetData<WheelHit>();
			return _refTarget.forwardDir;
		}
		public override string GetTooltip()
		{
			return "forwardDir\r\n\r\nThe direction the wheel is pointing in.\r\n\r\n";

		}
	}
}
