/*
 * Reads the left field of a FrustumPlanes value on demand, with no execution step of its own. Each
 * time leftPlug is read, left_GetData fetches the target again, so the float reflects the current
 * upstream value, boxed as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.FrustumPlanes))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute("FrustumPlanes/Left", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature        = "Left_Get")]
	public class GlyphFrustumPlanesLeft_Get : GlyphNoOp
	{

		public UnityEngine.FrustumPlanes _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.FrustumPlanes), true, "FrustumPlanes", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(float), "left_GetData", true, "left", false, false)]
		public GlyphDataPlug leftPlug;
		public object left_GetData()
		{

			// A missing target throws instead of returning a stale or default left.
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}			
			_refTarget = (UnityEngine.FrustumPlanes)_refTargetSocket.GetData<UnityEngine.FrustumPlanes>();
    		
			return _refTarget.left;
		}

		public override string GetTooltip() {
			return "left\r\n\r\nPosition in view space of the left side of the near projection plane.\r\n\r\n";
		}
	}
}
