/*
 * Returns the zFar distance of a FrustumPlanes value when zFarPlug is read; the node has no
 * execution step. zFar_GetData checks the target socket, refetches the struct on every call and
 * boxes the float as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.FrustumPlanes))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute("FrustumPlanes/ZFar", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature        = "ZFar_Get")]
	public class GlyphFrustumPlanesZFar_Get : GlyphNoOp
	{

		public UnityEngine.FrustumPlanes _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.FrustumPlanes), true, "FrustumPlanes", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(float), "zFar_GetData", true, "zFar", false, false)]
		public GlyphDataPlug zFarPlug;
		public object zFar_GetData()
		{

			// An inactive target socket throws, so no stale zFar from an earlier read is returned.
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}			
			_refTarget = (UnityEngine.FrustumPlanes)_refTargetSocket.GetData<UnityEngine.FrustumPlanes>();
    		
			return _refTarget.zFar;
		}

		public override string GetTooltip() {
			return "zFar\r\n\r\nZ distance from the origin of view space to the far projection plane.\r\n\r\n";
		}
	}
}
