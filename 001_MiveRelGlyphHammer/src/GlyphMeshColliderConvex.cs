/*
 * Sets the convex flag of a MeshCollider as a graph step, with the flag taken from the bool socket
 * when active and from local_convex otherwise.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/MeshCollider/Convex", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Convex_Set")]
	[GlyphSupportsPlug(new System.Type[]{typeof(MeshCollider),typeof(bool)})]
	public class GlyphMeshColliderConvex : GlyphOp
	{
		public MeshCollider _refTarget;
		[GlyphDataSocket(typeof(MeshCollider), true, label: "MeshCollider", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public bool local_convex;
		[GlyphDataSocket(typeof(bool), true, label: "convex", dataFieldName: "local_convex")]
		public GlyphDataSocket convexSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<MeshCollider>();
			if (convexSocket.isItemActive) {
				local_convex = convexSocket.GetData<bool>();
			}
			// MeshCollider is a component class, so this changes the collider itself, and no
			// result plug is needed to pass the change on.
			_refTarget.convex = local_convex;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "convex\r\n\r\nUse a convex collider from the mesh.\r\n\r\n";
		}
 	}
}
