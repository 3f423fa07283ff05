/*
 * Writes a new sidewaysDir into a copy of an incoming WheelHit. Execute throws
 * GlyphInvalidDataException when the WheelHit socket is inactive and otherwise copies the WheelHit
 * into _refTarget. It updates local_sidewaysDir from an active vector socket, assigns it and
 * returns base.Execute, and ResultGetData returns the edited copy to the result plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/WheelHit/SidewaysDir", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SidewaysDir_Set")]
	[GlyphSupportsPlug(typeof(WheelHit), typeof(Vector3))]
	public class GlyphWheelHitSidewaysDir : GlyphOp
	{
		public WheelHit _refTarget;
		[GlyphDataSocket(typeof(WheelHit), true, "WheelHit", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(WheelHit), "ResultGetData", true, "WheelHit")]
		public GlyphDataPlug result;
		/// <summary>
		/// Holds the last received direction, which is written again on runs where the socket is
		/// inactive.
		/// </summary>
		public Vector3 local_sidewaysDir;
		[GlyphDataSocket(typeof(Vector3), true, "sidewaysDir", "local_sidewaysDir", false, true, false)]
		public GlyphDataSocket sidewaysDirSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelHit>();
			if (sidewaysDirSocket.isItemActive)
			{
				local_sidewaysDir = sidewaysDirSocket.GetData<Vector3>();
			}
			_refTarget.sidewaysDir = local_sidewaysDir;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "sidewaysDir\r\n\r\nThe sideways direction of the wheel.\r\n\r\n";

		}
	}
}
