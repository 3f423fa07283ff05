/*
 * Reports on demand whether a GameObject is active in the scene, which in Unity also depends on
 * its parents being active. Each read of activeInHierarchyPlug fetches the GameObject anew and
 * returns the bool boxed as object. The node has no execution step.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.GameObject))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNodeAttribute("GameObject/ActiveInHierarchy", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature        = "ActiveInHierarchy_Get")]
	public class GlyphGameObjectActiveInHierarchy_Get : GlyphNoOp
	{

		public UnityEngine.GameObject _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.GameObject), true, "GameObject", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(bool), "activeInHierarchy_GetData", true, "activeInHierarchy", false, false)]
		public GlyphDataPlug activeInHierarchyPlug;
		public object activeInHierarchy_GetData()
		{

			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}			
			// If the socket yields null, the property access on the next line throws.
			_refTarget = (UnityEngine.GameObject)_refTargetSocket.GetData<UnityEngine.GameObject>();
    		
			return _refTarget.activeInHierarchy;
		}

		public override string GetTooltip() {
			return "activeInHierarchy\r\n\r\nIs the GameObject active in the scene?\r\n\r\n";
		}
	}
}
