/*
 * Extracts the collider from a WheelHit supplied by a socket. collider_GetData, named in the plug
 * attribute, throws GlyphInvalidDataException when the socket is inactive and otherwise returns
 * the WheelHit's collider as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/WheelHit/Collider", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Collider_Get")]
	[GlyphSupportsSocket(typeof(Collider))]
	[GlyphSupportsPlug(typeof(WheelHit))]
	public class GlyphWheelHitCollider_Get : GlyphNoOp
	{
		public WheelHit _refTarget;
		[GlyphDataSocket(typeof(WheelHit), true, "WheelHit", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Collider), "collider_GetData", true, "collider", false, false)]
		public GlyphDataPlug colliderPlug;

		public object collider_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// The WheelHit is fetched again on every pull, so the result follows the current
			// input.
			_refTarget = _refTargetSocket.GetData<WheelHit>();
			return _refTarget.collider;
		}
		public override string GetTooltip()
		{
			return "collider\r\n\r\nThe other Collider the wheel is hitting.\r\n\r\n";

		}
	}
}
