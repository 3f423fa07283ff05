/*
 * Wraps Matrix4x4.Translate as a node: Execute reads the vector input if connected, builds a
 * translation matrix into retValue, and ResultGetData returns the stored matrix.
 */
using UnityEngine;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Vector3))]
	[GlyphSupportsSocket(typeof(Matrix4x4))]
	[GlyphNode("Matrix4x4/Translate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Translate (vector)")]
	public class GlyphMatrix4x4Translate : GlyphOp
	{
		//vector
		public Vector3 local_vector;
		[GlyphDataSocket(typeof(Vector3), true, "vector", "local_vector")]
		public GlyphDataSocket vectorSocket;

		//Matrix4x4
		public Matrix4x4 retValue;
		[GlyphDataPlug(typeof(Matrix4x4), "ResultGetData", true, "Matrix4x4")]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			//vector
			if(vectorSocket.isItemActive)
			{ local_vector = vectorSocket.GetData<Vector3>();}


			// A vector (1, 2, 3) gives an identity matrix whose last column is (1, 2, 3, 1); an
			// inactive socket reuses the vector already held.
			retValue = Matrix4x4.Translate(local_vector);

			return base.Execute(addl);
		}

		public object ResultGetData() { return retValue; }

		public override string GetTooltip()
		{ 
			return "Matrix4x4 Matrix4x4.Translate(Vector3 vector)\r\n\r\nCreates a translation matrix.\r\n\r\nvector\r\n";
		}
	}
}
