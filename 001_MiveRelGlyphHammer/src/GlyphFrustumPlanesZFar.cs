/*
 * Sets zFar, the far-plane distance, on a FrustumPlanes value and exposes the edited copy on the
 * result plug. Execute requires the target, reads zFar only from an active socket, assigns it and
 * then calls base.Execute. The struct copy keeps upstream data unchanged.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.FrustumPlanes), typeof(float))]
	[GlyphNodeAttribute("FrustumPlanes/ZFar", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature        = "ZFar_Set")]
	public class GlyphFrustumPlanesZFar : GlyphOp
	{

		public UnityEngine.FrustumPlanes _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.FrustumPlanes), true, "FrustumPlanes", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.FrustumPlanes), "ResultGetData", true, "FrustumPlanes")]
		public GlyphDataPlug result;

		public float local_zFar;
		[GlyphDataSocketAttribute(typeof(float), true, "zFar", "local_zFar", false, true, false)]
		public GlyphDataSocket zFarSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = (UnityEngine.FrustumPlanes)_refTargetSocket.GetData<UnityEngine.FrustumPlanes>();
			// Example: a target with zFar 1000 and this socket fed 500 leaves with zFar 500; when
			// the socket is unconnected, local_zFar is written instead.
			if(zFarSocket.isItemActive){
				local_zFar = (float)zFarSocket.GetData<float>();
			}
			_refTarget.zFar = local_zFar;
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "zFar\r\n\r\nZ distance from the origin of view space to the far projection plane.\r\n\r\n";
		}

	}
}
