/*
 * Exposes Unity's Graphics.DrawMeshNow overload that places a mesh by position and rotation as a
 * graph node. Execute copies the data of each active socket into its matching local_ field, issues
 * the draw, and then returns whatever base.Execute yields for the same addl. The fields keep their
 * values between runs, so an inactive socket leaves the previous or inspector value in place.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// GlyphGraphicsDrawMeshNow, _1, _2 and _3 share the path Graphics/DrawMeshNow and differ only
	/// in functionSignature and the plug type list, which follows the socket order mesh, position,
	/// rotation.
	/// </summary>
	[GlyphNode("Graphics/DrawMeshNow", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DrawMeshNow (mesh, position, rotation)")]
	[GlyphSupportsPlug(new System.Type[] { typeof(Mesh), typeof(Vector3), typeof(Quaternion) })]
	public class GlyphGraphicsDrawMeshNow : GlyphOp
	{
		
// Input: Mesh mesh (null)
		public Mesh local_mesh;
[GlyphDataSocket(typeof(Mesh), true, "mesh", null, false, true, false)]
		public GlyphDataSocket meshSocket;

// Input: Vector3 position
		public Vector3 local_position = Vector3.zero;
[GlyphDataSocket(typeof(Vector3), true, "position", "local_position", false, true, false)]
		public GlyphDataSocket positionSocket;

// Input: Quaternion rotation
		public Quaternion local_rotation;
// local_rotation has no initializer, so until a value arrives it is default(Quaternion), with all
// four components zero.
[GlyphDataSocket(typeof(Quaternion), true, "rotation", "local_rotation", false, true, false)]
		public GlyphDataSocket rotationSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (meshSocket.isItemActive)
			{
				local_mesh = meshSocket.GetData<Mesh>();
			}
			if (positionSocket.isItemActive)
			{
				local_position = positionSocket.GetData<Vector3>();
			}
			if (rotationSocket.isItemActive)
			{
				local_rotation = rotationSocket.GetData<Quaternion>();
			}
			// No material is passed here, so Unity draws with whichever shader pass is currently
			// set. The socket reads above must come first so that this call sees the inputs of
			// this run.
			UnityEngine.Graphics.DrawMeshNow(local_mesh, local_position, local_rotation);
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return $"Void Graphics.DrawMeshNow(Mesh mesh, Vector3 position, Quaternion rotation)\r\n\r\nDraw a mesh immediately.\r\n\r\nmeshThe Mesh to draw.\r\npositionPosition of the mesh.\r\nrotationRotation of the mesh.\r\nmatrixTransformation matrix of the mesh (combines position, rotation and other transformations). Note that the mesh will not be displayed correctly if matrix has negative scale.\r\nmaterialIndexSubset of the mesh to draw.\r\n";
		}
	}
}
