/*
 * Provides the inflateMesh flag of a connected MeshCollider as a bool plug; inflateMesh_GetData
 * computes it on demand, and the node does no execution work.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/MeshCollider/InflateMesh", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "InflateMesh_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(MeshCollider)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(bool)})]
	public class GlyphMeshColliderInflateMesh_Get : GlyphNoOp
	{
		public MeshCollider _refTarget;
		[GlyphDataSocket(typeof(MeshCollider), true, label: "MeshCollider", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug(typeof(bool), label: "inflateMesh", getDataName: "inflateMesh_GetData")]
		public GlyphDataPlug inflateMeshPlug;
		// The attribute's getDataName string and this method name must match; an inactive collider
		// socket throws here instead of yielding false.
		public object inflateMesh_GetData() {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<MeshCollider>();
			return _refTarget.inflateMesh;
		}
		public override string GetTooltip() {
			return "inflateMesh\r\n\r\nAllow the physics engine to increase the volume of the input mesh in attempt to generate a valid convex mesh.\r\n\r\n";
		}
	}
}
