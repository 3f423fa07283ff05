/*
 * Reads the top field of a FrustumPlanes value lazily, each time topPlug is read, with no
 * execution of its own. top_GetData requires an active target socket and returns the float boxed
 * as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.FrustumPlanes))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute("FrustumPlanes/Top", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature        = "Top_Get")]
	public class GlyphFrustumPlanesTop_Get : GlyphNoOp
	{

		public UnityEngine.FrustumPlanes _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.FrustumPlanes), true, "FrustumPlanes", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(float), "top_GetData", true, "top", false, false)]
		public GlyphDataPlug topPlug;
		public object top_GetData()
		{

			// Missing input throws rather than yielding top from a default or earlier struct.
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}			
			_refTarget = (UnityEngine.FrustumPlanes)_refTargetSocket.GetData<UnityEngine.FrustumPlanes>();
    		
			return _refTarget.top;
		}

		public override string GetTooltip() {
			return "top\r\n\r\nPosition in view space of the top side of the near projection plane.\r\n\r\n";
		}
	}
}
