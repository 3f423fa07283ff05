/*
 * Exposes the force of a WheelHit as a float plug. force_GetData, which the plug attribute names,
 * checks the WheelHit socket and throws GlyphInvalidDataException if it is inactive. Otherwise it
 * returns the force boxed as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/WheelHit/Force", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Force_Get")]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphSupportsPlug(typeof(WheelHit))]
	public class GlyphWheelHitForce_Get : GlyphNoOp
	{
		public WheelHit _refTarget;
		[GlyphDataSocket(typeof(WheelHit), true, "WheelHit", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), "force_GetData", true, "force", false, false)]
		public GlyphDataPlug forcePlug;

		public object force_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelHit>();
			// Reads from the copy just stored in _refTarget, not from any earlier one.
			return _refTarget.force;
		}
		public override string GetTooltip()
		{
			return "force\r\n\r\nThe magnitude of the force being applied for the contact.\r\n\r\n";

		}
	}
}
