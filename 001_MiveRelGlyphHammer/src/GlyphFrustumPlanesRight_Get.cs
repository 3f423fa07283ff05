/*
 * Reads the right field of a FrustumPlanes value when its plug is read; the node has no execution
 * step. right_GetData checks the target socket, fetches the value anew and returns the float boxed
 * as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.FrustumPlanes))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute("FrustumPlanes/Right", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature        = "Right_Get")]
	public class GlyphFrustumPlanesRight_Get : GlyphNoOp
	{

		public UnityEngine.FrustumPlanes _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.FrustumPlanes), true, "FrustumPlanes", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(float), "right_GetData", true, "right", false, false)]
		public GlyphDataPlug rightPlug;
		public object right_GetData()
		{

			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}			
			// Storing into _refTarget is a side effect; the return uses this fresh read, never an
			// older copy.
			_refTarget = (UnityEngine.FrustumPlanes)_refTargetSocket.GetData<UnityEngine.FrustumPlanes>();
    		
			return _refTarget.right;
		}

		public override string GetTooltip() {
			return "right\r\n\r\nPosition in view space of the right side of the near projection plane.\r\n\r\n";
		}
	}
}
