/*
 * Writes a float into the left field of a FrustumPlanes value and puts the edited copy on the
 * result plug. Execute reads the required target, takes left from its socket only when connected,
 * assigns it and then runs the base execution. The struct copy means upstream data is not altered.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.FrustumPlanes), typeof(float))]
	[GlyphNodeAttribute("FrustumPlanes/Left", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature        = "Left_Set")]
	public class GlyphFrustumPlanesLeft : GlyphOp
	{

		public UnityEngine.FrustumPlanes _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.FrustumPlanes), true, "FrustumPlanes", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.FrustumPlanes), "ResultGetData", true, "FrustumPlanes")]
		public GlyphDataPlug result;

		public float local_left;
		[GlyphDataSocketAttribute(typeof(float), true, "left", "local_left", false, true, false)]
		public GlyphDataSocket leftSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			if(_refTargetSocket.isItemActive == false){
				// Throwing here leaves _refTarget and local_left as they were, so the result plug
				// keeps its last good copy.
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = (UnityEngine.FrustumPlanes)_refTargetSocket.GetData<UnityEngine.FrustumPlanes>();
			if(leftSocket.isItemActive){
				local_left = (float)leftSocket.GetData<float>();
			}
			_refTarget.left = local_left;
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "left\r\n\r\nPosition in view space of the left side of the near projection plane.\r\n\r\n";
		}

	}
}
