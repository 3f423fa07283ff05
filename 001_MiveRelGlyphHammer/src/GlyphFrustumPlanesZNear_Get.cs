/*
 * Returns the zNear distance of a FrustumPlanes value when zNearPlug is read, without any
 * execution step. zNear_GetData needs an active target socket, fetches the struct again on each
 * call and returns the float boxed.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.FrustumPlanes))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute("FrustumPlanes/ZNear", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature        = "ZNear_Get")]
	public class GlyphFrustumPlanesZNear_Get : GlyphNoOp
	{

		public UnityEngine.FrustumPlanes _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.FrustumPlanes), true, "FrustumPlanes", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(float), "zNear_GetData", true, "zNear", false, false)]
		public GlyphDataPlug zNearPlug;
		public object zNear_GetData()
		{

			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}			
			// The fetched copy is cached in _refTarget, but the returned value always comes from
			// this read.
			_refTarget = (UnityEngine.FrustumPlanes)_refTargetSocket.GetData<UnityEngine.FrustumPlanes>();
    		
			return _refTarget.zNear;
		}

		public override string GetTooltip() {
			return "zNear\r\n\r\nZ distance from the origin of view space to the near projection plane.\r\n\r\n";
		}
	}
}
