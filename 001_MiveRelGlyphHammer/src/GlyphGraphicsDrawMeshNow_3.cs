/*
 * Draws one subset of a mesh immediately with Graphics.DrawMeshNow, placed by a transformation
 * matrix. Execute updates mesh, matrix and materialIndex only from the sockets that are active, so
 * values from earlier runs or the inspector survive. It then draws and returns the result of
 * base.Execute for the same addl.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Graphics/DrawMeshNow", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DrawMeshNow (mesh, matrix, materialIndex)")]
	[GlyphSupportsPlug(new System.Type[] { typeof(Mesh), typeof(Matrix4x4), typeof(int) })]
	public class GlyphGraphicsDrawMeshNow_3 : GlyphOp
	{
		
// Input: Mesh mesh (null)
		public Mesh local_mesh;
[GlyphDataSocket(typeof(Mesh), true, "mesh", null, false, true, false)]
		public GlyphDataSocket meshSocket;

// Input: Matrix4x4 matrix (null)
		public Matrix4x4 local_matrix;
[GlyphDataSocket(typeof(Matrix4x4), true, "matrix", null, false, true, false)]
		public GlyphDataSocket matrixSocket;

// Input: Int materialIndex
		public int local_materialIndex = 0;
// The index starts at 0. An int from an active socket replaces it and stays in place for later
// runs.
[GlyphDataSocket(typeof(int), true, "materialIndex", "local_materialIndex", false, true, false)]
		public GlyphDataSocket materialIndexSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (meshSocket.isItemActive)
			{
				local_mesh = meshSocket.GetData<Mesh>();
			}
			if (matrixSocket.isItemActive)
			{
				local_matrix = matrixSocket.GetData<Matrix4x4>();
			}
			if (materialIndexSocket.isItemActive)
			{
				local_materialIndex = materialIndexSocket.GetData<int>();
			}
			// All three reads must finish before this call, because it reads the fields once and
			// has no other path to the socket data.
			UnityEngine.Graphics.DrawMeshNow(local_mesh, local_matrix, local_materialIndex);
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return $"Void Graphics.DrawMeshNow(Mesh mesh, Matrix4x4 matrix, Int materialIndex)\r\n\r\nDraw a mesh immediately.\r\n\r\nmeshThe Mesh to draw.\r\npositionPosition of the mesh.\r\nrotationRotation of the mesh.\r\nmatrixTransformation matrix of the mesh (combines position, rotation and other transformations). Note that the mesh will not be displayed correctly if matrix has negative scale.\r\nmaterialIndexSubset of the mesh to draw.\r\n";
		}
	}
}
