/*
 * Reads the cookingOptions flags of a connected MeshCollider and offers them on a
 * MeshColliderCookingOptions plug; cookingOptions_GetData runs on each pull, and the node has no
 * execution step.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/MeshCollider/CookingOptions", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CookingOptions_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(MeshCollider)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(MeshColliderCookingOptions)})]
	public class GlyphMeshColliderCookingOptions_Get : GlyphNoOp
	{
		public MeshCollider _refTarget;
		[GlyphDataSocket(typeof(MeshCollider), true, label: "MeshCollider", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug(typeof(MeshColliderCookingOptions), label: "cookingOptions", getDataName: "cookingOptions_GetData")]
		public GlyphDataPlug cookingOptionsPlug;
		public object cookingOptions_GetData() {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<MeshCollider>();
			// Returned as object, so the enum is boxed and consumers unbox it as
			// MeshColliderCookingOptions.
			return _refTarget.cookingOptions;
		}
		public override string GetTooltip() {
			return "cookingOptions\r\n\r\nOptions used to enable or disable certain features in mesh cooking.\r\n\r\n";
		}
	}
}
