/*
 * Sets zNear, the near-plane distance, on a FrustumPlanes value and offers the edited copy through
 * ResultGetData. The target socket must be active or Execute throws. zNear comes from its socket
 * when connected and from local_zNear otherwise, and is written before base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.FrustumPlanes), typeof(float))]
	[GlyphNodeAttribute("FrustumPlanes/ZNear", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature        = "ZNear_Set")]
	public class GlyphFrustumPlanesZNear : GlyphOp
	{

		/// <summary>
		/// Holds only this node's copy: FrustumPlanes is a struct, so writing zNear here never
		/// reaches the upstream value, and reads before any Execute give the struct's defaults.
		/// </summary>
		public UnityEngine.FrustumPlanes _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.FrustumPlanes), true, "FrustumPlanes", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.FrustumPlanes), "ResultGetData", true, "FrustumPlanes")]
		public GlyphDataPlug result;

		public float local_zNear;
		[GlyphDataSocketAttribute(typeof(float), true, "zNear", "local_zNear", false, true, false)]
		public GlyphDataSocket zNearSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = (UnityEngine.FrustumPlanes)_refTargetSocket.GetData<UnityEngine.FrustumPlanes>();
			if(zNearSocket.isItemActive){
				local_zNear = (float)zNearSocket.GetData<float>();
			}
			_refTarget.zNear = local_zNear;
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "zNear\r\n\r\nZ distance from the origin of view space to the near projection plane.\r\n\r\n";
		}

	}
}
