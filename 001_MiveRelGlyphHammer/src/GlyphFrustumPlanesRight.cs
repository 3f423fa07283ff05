/*
 * Writes a float into the right field of a FrustumPlanes value and exposes the edited copy through
 * ResultGetData. The target socket is required and the right socket is optional, and the field
 * update happens before base.Execute. Because FrustumPlanes is a struct, only this node's copy
 * changes.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.FrustumPlanes), typeof(float))]
	[GlyphNodeAttribute("FrustumPlanes/Right", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature        = "Right_Set")]
	public class GlyphFrustumPlanesRight : GlyphOp
	{

		public UnityEngine.FrustumPlanes _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.FrustumPlanes), true, "FrustumPlanes", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.FrustumPlanes), "ResultGetData", true, "FrustumPlanes")]
		public GlyphDataPlug result;

		public float local_right;
		[GlyphDataSocketAttribute(typeof(float), true, "right", "local_right", false, true, false)]
		public GlyphDataSocket rightSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = (UnityEngine.FrustumPlanes)_refTargetSocket.GetData<UnityEngine.FrustumPlanes>();
			// Example: with this socket unconnected and local_right at 2.5, any incoming target
			// leaves with right set to 2.5.
			if(rightSocket.isItemActive){
				local_right = (float)rightSocket.GetData<float>();
			}
			_refTarget.right = local_right;
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "right\r\n\r\nPosition in view space of the right side of the near projection plane.\r\n\r\n";
		}

	}
}
