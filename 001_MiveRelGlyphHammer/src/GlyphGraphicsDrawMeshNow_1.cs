/*
 * Issues an immediate Graphics.DrawMeshNow that places the mesh by position and rotation and draws
 * one chosen subset of it. Execute refreshes each local_ field from its socket only when that
 * socket is active, then draws with the fields as they stand. It returns the result of
 * base.Execute with the same addl, so the base step runs after the draw.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Graphics/DrawMeshNow", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DrawMeshNow (mesh, position, rotation, materialIndex)")]
	[GlyphSupportsPlug(new System.Type[] { typeof(Mesh), typeof(Vector3), typeof(Quaternion), typeof(int) })]
	public class GlyphGraphicsDrawMeshNow_1 : GlyphOp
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
[GlyphDataSocket(typeof(Quaternion), true, "rotation", "local_rotation", false, true, false)]
		public GlyphDataSocket rotationSocket;

// Input: Int materialIndex
		public int local_materialIndex = 0;
// materialIndex starts at 0, the first subset. Once an active socket supplies an int, that value
// stays in the field for later runs, even if the socket is inactive by then.
[GlyphDataSocket(typeof(int), true, "materialIndex", "local_materialIndex", false, true, false)]
		public GlyphDataSocket materialIndexSocket;

		// The four reads do not depend on one another, but all of them must run before the draw
		// call, which uses the fields as they are at that moment.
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
			if (materialIndexSocket.isItemActive)
			{
				local_materialIndex = materialIndexSocket.GetData<int>();
			}
			UnityEngine.Graphics.DrawMeshNow(local_mesh, local_position, local_rotation, local_materialIndex);
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			// The text is shared by the DrawMeshNow nodes, so it also describes matrix, a
			// parameter this overload does not take.
			return $"Void Graphics.DrawMeshNow(Mesh mesh, Vector3 position, Quaternion rotation, Int materialIndex)\r\n\r\nDraw a mesh immediately.\r\n\r\nmeshThe Mesh to draw.\r\npositionPosition of the mesh.\r\nrotationRotation of the mesh.\r\nmatrixTransformation matrix of the mesh (combines position, rotation and other transformations). Note that the mesh will not be displayed correctly if matrix has negative scale.\r\nmaterialIndexSubset of the mesh to draw.\r\n";
		}
	}
}
