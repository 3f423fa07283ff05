/*
 * Reports on demand the GameObject's own active flag, which ignores the state of its parents.
 * activeSelf_GetData refetches the target at each read and returns the bool boxed.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.GameObject))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNodeAttribute("GameObject/ActiveSelf", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature        = "ActiveSelf_Get")]
	public class GlyphGameObjectActiveSelf_Get : GlyphNoOp
	{

		public UnityEngine.GameObject _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.GameObject), true, "GameObject", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(bool), "activeSelf_GetData", true, "activeSelf", false, false)]
		public GlyphDataPlug activeSelfPlug;
		public object activeSelf_GetData()
		{

			// An inactive socket throws, so callers never get a default false for a missing
			// object.
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}			
			_refTarget = (UnityEngine.GameObject)_refTargetSocket.GetData<UnityEngine.GameObject>();
    		
			// A child with activeSelf true under an inactive parent still returns true here.
			return _refTarget.activeSelf;
		}

		public override string GetTooltip() {
			return "activeSelf\r\n\r\nThe local active state of this GameObject. (Read Only)\r\n\r\n";
		}
	}
}
