/*
 * Hands out the Mesh a connected MeshCollider uses through its sharedMesh property, as a plug
 * computed by sharedMesh_GetData on each pull; the node has no execution step.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/MeshCollider/SharedMesh", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SharedMesh_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(MeshCollider)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(Mesh)})]
	public class GlyphMeshColliderSharedMesh_Get : GlyphNoOp
	{
		public MeshCollider _refTarget;
		[GlyphDataSocket(typeof(MeshCollider), true, label: "MeshCollider", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug(typeof(Mesh), label: "sharedMesh", getDataName: "sharedMesh_GetData")]
		public GlyphDataPlug sharedMeshPlug;
		public object sharedMesh_GetData() {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<MeshCollider>();
			// Returns the Mesh reference itself rather than a copy, so changes a consumer makes to
			// it affect the mesh the collider uses.
			return _refTarget.sharedMesh;
		}
		public override string GetTooltip() {
			return "sharedMesh\r\n\r\nThe mesh object used for collision detection.\r\n\r\n";
		}
	}
}
