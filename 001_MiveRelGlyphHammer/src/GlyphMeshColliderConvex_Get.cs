/*
 * Reports whether a connected MeshCollider is convex, as a bool plug read lazily through
 * convex_GetData; the node takes no execution step.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/MeshCollider/Convex", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Convex_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(MeshCollider)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(bool)})]
	public class GlyphMeshColliderConvex_Get : GlyphNoOp
	{
		public MeshCollider _refTarget;
		[GlyphDataSocket(typeof(MeshCollider), true, label: "MeshCollider", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug(typeof(bool), label: "convex", getDataName: "convex_GetData")]
		public GlyphDataPlug convexPlug;
		public object convex_GetData() {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			// The collider reference is fetched again on each pull, so a convex flag changed by
			// another node since the last read shows up.
			_refTarget = _refTargetSocket.GetData<MeshCollider>();
			return _refTarget.convex;
		}
		public override string GetTooltip() {
			return "convex\r\n\r\nUse a convex collider from the mesh.\r\n\r\n";
		}
	}
}
