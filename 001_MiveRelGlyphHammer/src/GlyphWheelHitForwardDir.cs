/*
 * Replaces the forwardDir of a WheelHit and passes the result on. Execute rejects an inactive
 * WheelHit socket with GlyphInvalidDataException, copies the WheelHit into _refTarget and
 * refreshes local_forwardDir from an active vector socket. It assigns the direction and returns
 * base.Execute, after which ResultGetData boxes the edited copy for the result plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/WheelHit/ForwardDir", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ForwardDir_Set")]
	[GlyphSupportsPlug(typeof(WheelHit), typeof(Vector3))]
	public class GlyphWheelHitForwardDir : GlyphOp
	{
		public WheelHit _refTarget;
		[GlyphDataSocket(typeof(WheelHit), true, "WheelHit", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(WheelHit), "ResultGetData", true, "WheelHit")]
		public GlyphDataPlug result;
		public Vector3 local_forwardDir;
		[GlyphDataSocket(typeof(Vector3), true, "forwardDir", "local_forwardDir", false, true, false)]
		public GlyphDataSocket forwardDirSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelHit>();
			if (forwardDirSocket.isItemActive)
			{
				local_forwardDir = forwardDirSocket.GetData<Vector3>();
			}
			// The vector is assigned as received, without normalising, so (0,0,2) is stored as
			// (0,0,2).
			_refTarget.forwardDir = local_forwardDir;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "forwardDir\r\n\r\nThe direction the wheel is pointing in.\r\n\r\n";

		}
	}
}
