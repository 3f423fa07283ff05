/*
 * Sets the inflateMesh flag on a MeshCollider as one execution step, reading the flag from the
 * bool socket when active and from local_inflateMesh otherwise.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/MeshCollider/InflateMesh", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "InflateMesh_Set")]
	[GlyphSupportsPlug(new System.Type[]{typeof(MeshCollider),typeof(bool)})]
	public class GlyphMeshColliderInflateMesh : GlyphOp
	{
		public MeshCollider _refTarget;
		[GlyphDataSocket(typeof(MeshCollider), true, label: "MeshCollider", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		// A bool field defaults to false, so an unconnected socket with nothing stored here turns
		// inflateMesh off.
		public bool local_inflateMesh;
		[GlyphDataSocket(typeof(bool), true, label: "inflateMesh", dataFieldName: "local_inflateMesh")]
		public GlyphDataSocket inflateMeshSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<MeshCollider>();
			if (inflateMeshSocket.isItemActive) {
				local_inflateMesh = inflateMeshSocket.GetData<bool>();
			}
			// Writes straight to the collider, a class instance, so the change is visible to
			// anything holding the same MeshCollider.
			_refTarget.inflateMesh = local_inflateMesh;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "inflateMesh\r\n\r\nAllow the physics engine to increase the volume of the input mesh in attempt to generate a valid convex mesh.\r\n\r\n";
		}
 	}
}
