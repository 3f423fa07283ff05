/*
 * Outputs a copy of an incoming WheelHit with its force replaced. Execute needs an active WheelHit
 * socket and otherwise throws GlyphInvalidDataException. It copies the struct into _refTarget,
 * updates local_force from an active force socket, writes the force and returns base.Execute,
 * after which ResultGetData hands out the edited copy.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/WheelHit/Force", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Force_Set")]
	[GlyphSupportsPlug(typeof(WheelHit), typeof(float))]
	public class GlyphWheelHitForce : GlyphOp
	{
		public WheelHit _refTarget;
		[GlyphDataSocket(typeof(WheelHit), true, "WheelHit", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(WheelHit), "ResultGetData", true, "WheelHit")]
		public GlyphDataPlug result;
		public float local_force;
		[GlyphDataSocket(typeof(float), true, "force", "local_force", false, true, false)]
		public GlyphDataSocket forceSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelHit>();
			// When this socket is inactive the previous force stays, for example 250 from an
			// earlier run.
			if (forceSocket.isItemActive)
			{
				local_force = forceSocket.GetData<float>();
			}
			_refTarget.force = local_force;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "force\r\n\r\nThe magnitude of the force being applied for the contact.\r\n\r\n";

		}
	}
}
