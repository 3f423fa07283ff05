/*
 * Sets the top field of a FrustumPlanes value from an optional float input and passes the edited
 * copy to the result plug. Execute throws when the target socket is inactive. Otherwise it fetches
 * the target, takes top from its socket if connected, and assigns it before base.Execute runs.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.FrustumPlanes), typeof(float))]
	[GlyphNodeAttribute("FrustumPlanes/Top", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature        = "Top_Set")]
	public class GlyphFrustumPlanesTop : GlyphOp
	{

		public UnityEngine.FrustumPlanes _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.FrustumPlanes), true, "FrustumPlanes", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.FrustumPlanes), "ResultGetData", true, "FrustumPlanes")]
		public GlyphDataPlug result;

		/// <summary>
		/// Used as is when topSocket is inactive, 0 on a fresh node, so unconnected runs write that
		/// value into top.
		/// </summary>
		public float local_top;
		[GlyphDataSocketAttribute(typeof(float), true, "top", "local_top", false, true, false)]
		public GlyphDataSocket topSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = (UnityEngine.FrustumPlanes)_refTargetSocket.GetData<UnityEngine.FrustumPlanes>();
			if(topSocket.isItemActive){
				local_top = (float)topSocket.GetData<float>();
			}
			_refTarget.top = local_top;
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "top\r\n\r\nPosition in view space of the top side of the near projection plane.\r\n\r\n";
		}

	}
}
