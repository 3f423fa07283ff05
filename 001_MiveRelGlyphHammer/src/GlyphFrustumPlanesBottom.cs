/*
 * Writes a float into the bottom field of a FrustumPlanes value and exposes the changed value on
 * the result plug. Execute pulls the required target first, then the optional bottom value,
 * assigns it and only then defers to the base execution. FrustumPlanes is a struct, so the edit
 * lands on this node's copy and leaves the upstream value as it was.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.FrustumPlanes), typeof(float))]
	[GlyphNodeAttribute("FrustumPlanes/Bottom", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature        = "Bottom_Set")]
	public class GlyphFrustumPlanesBottom : GlyphOp
	{

		public UnityEngine.FrustumPlanes _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.FrustumPlanes), true, "FrustumPlanes", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.FrustumPlanes), "ResultGetData", true, "FrustumPlanes")]
		public GlyphDataPlug result;

		public float local_bottom;
		[GlyphDataSocketAttribute(typeof(float), true, "bottom", "local_bottom", false, true, false)]
		public GlyphDataSocket bottomSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = (UnityEngine.FrustumPlanes)_refTargetSocket.GetData<UnityEngine.FrustumPlanes>();
			// An unconnected bottom socket keeps the last stored local_bottom, which is 0 on a
			// fresh node, and that value is written into bottom.
			if(bottomSocket.isItemActive){
				local_bottom = (float)bottomSocket.GetData<float>();
			}
			_refTarget.bottom = local_bottom;
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "bottom\r\n\r\nPosition in view space of the bottom side of the near projection plane.\r\n\r\n";
		}

	}
}
