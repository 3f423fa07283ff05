/*
 * Wraps Unity's Matrix4x4.Scale as a graph node: Execute reads the vector input if connected,
 * builds a scaling matrix into retValue, and ResultGetData hands that stored matrix to the result
 * plug.
 */
using UnityEngine;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Vector3))]
	[GlyphSupportsSocket(typeof(Matrix4x4))]
	[GlyphNode("Matrix4x4/Scale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Scale (vector)")]
	public class GlyphMatrix4x4Scale : GlyphOp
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


			// For a vector (2, 3, 4) the result has 2, 3 and 4 on the diagonal and 1 in the
			// bottom-right corner.
			retValue = Matrix4x4.Scale(local_vector);

			return base.Execute(addl);
		}

		public object ResultGetData() { return retValue; }

		public override string GetTooltip()
		{ 
			return "Matrix4x4 Matrix4x4.Scale(Vector3 vector)\r\n\r\nCreates a scaling matrix.\r\n\r\nvector\r\n";
		}
	}
}
