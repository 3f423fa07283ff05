/*
 * Produces a WheelHit whose collider is replaced. Execute throws GlyphInvalidDataException without
 * an active WheelHit socket and otherwise copies the incoming WheelHit into _refTarget. It takes a
 * Collider from the value socket when that socket is active, assigns it, and exposes the edited
 * copy through the result plug via ResultGetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/WheelHit/Collider", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Collider_Set")]
	[GlyphSupportsPlug(typeof(WheelHit), typeof(Collider))]
	public class GlyphWheelHitCollider : GlyphOp
	{
		public WheelHit _refTarget;
		[GlyphDataSocket(typeof(WheelHit), true, "WheelHit", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// WheelHit is a struct, so the edit changes only this node's copy, and downstream nodes
		/// see it only through this plug.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(WheelHit), "ResultGetData", true, "WheelHit")]
		public GlyphDataPlug result;
		public Collider local_collider;
		[GlyphDataSocket(typeof(Collider), true, "collider", null, false, true, false)]
		public GlyphDataSocket colliderSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelHit>();
			if (colliderSocket.isItemActive)
			{
				local_collider = colliderSocket.GetData<Collider>();
			}
			_refTarget.collider = local_collider;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "collider\r\n\r\nThe other Collider the wheel is hitting.\r\n\r\n";

		}
	}
}
