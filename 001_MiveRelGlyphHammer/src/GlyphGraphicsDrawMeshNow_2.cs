/*
 * Draws a mesh immediately with Graphics.DrawMeshNow and places it with a single transformation
 * matrix rather than a separate position and rotation. Inputs are pulled from the active sockets
 * into their fields before the draw, and control then passes to base.Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Graphics/DrawMeshNow", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DrawMeshNow (mesh, matrix)")]
	[GlyphSupportsPlug(new System.Type[] { typeof(Mesh), typeof(Matrix4x4) })]
	public class GlyphGraphicsDrawMeshNow_2 : GlyphOp
	{
		
// Input: Mesh mesh (null)
		public Mesh local_mesh;
[GlyphDataSocket(typeof(Mesh), true, "mesh", null, false, true, false)]
		public GlyphDataSocket meshSocket;

// Input: Matrix4x4 matrix (null)
		public Matrix4x4 local_matrix;
// Like the mesh socket, this one carries null where the position socket of the other nodes carries
// a local_ field name. local_matrix has no initializer, so until a matrix arrives it holds
// default(Matrix4x4), with all sixteen entries zero.
[GlyphDataSocket(typeof(Matrix4x4), true, "matrix", null, false, true, false)]
		public GlyphDataSocket matrixSocket;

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
			// The matrix carries position, rotation and scale together. The tooltip text notes
			// that negative scale in it displays wrongly.
			UnityEngine.Graphics.DrawMeshNow(local_mesh, local_matrix);
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return $"Void Graphics.DrawMeshNow(Mesh mesh, Matrix4x4 matrix)\r\n\r\nDraw a mesh immediately.\r\n\r\nmeshThe Mesh to draw.\r\npositionPosition of the mesh.\r\nrotationRotation of the mesh.\r\nmatrixTransformation matrix of the mesh (combines position, rotation and other transformations). Note that the mesh will not be displayed correctly if matrix has negative scale.\r\nmaterialIndexSubset of the mesh to draw.\r\n";
		}
	}
}
