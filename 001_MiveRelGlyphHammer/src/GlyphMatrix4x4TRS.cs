/*
 * Builds a new translation, rotation and scale matrix from three optional inputs. Execute stores
 * it in retValue, and ResultGetData returns that stored value, so a read before Execute runs gives
 * the field's current contents.
 */
using UnityEngine;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Vector3), typeof(Quaternion), typeof(Vector3))]
	[GlyphSupportsSocket(typeof(Matrix4x4))]
	[GlyphNode("Matrix4x4/TRS", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TRS (pos, q, s)")]
	public class GlyphMatrix4x4TRS : GlyphOp
	{
		//pos
		public Vector3 local_pos;
		[GlyphDataSocket(typeof(Vector3), true, "pos", "local_pos")]
		public GlyphDataSocket posSocket;

		//q
		public Quaternion local_q;
		[GlyphDataSocket(typeof(Quaternion), true, "q", "local_q")]
		public GlyphDataSocket qSocket;

		//s
		public Vector3 local_s;
		[GlyphDataSocket(typeof(Vector3), true, "s", "local_s")]
		public GlyphDataSocket sSocket;

		//Matrix4x4
		public Matrix4x4 retValue;
		[GlyphDataPlug(typeof(Matrix4x4), "ResultGetData", true, "Matrix4x4")]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			//pos
			if(posSocket.isItemActive)
			{ local_pos = posSocket.GetData<Vector3>();}

			//q
			if(qSocket.isItemActive)
			{ local_q = qSocket.GetData<Quaternion>();}

			//s
			if(sSocket.isItemActive)
			{ local_s = sSocket.GetData<Vector3>();}


			// Scale applies first, then rotation, then translation; pos (1, 2, 3), identity q and
			// s (2, 2, 2) give a diagonal of 2, 2, 2, 1 and (1, 2, 3, 1) in column 3.
			retValue = Matrix4x4.TRS(local_pos, local_q, local_s);

			return base.Execute(addl);
		}

		public object ResultGetData() { return retValue; }

		public override string GetTooltip()
		{ 
			return "Matrix4x4 Matrix4x4.TRS(Vector3 pos, Quaternion q, Vector3 s)\r\n\r\nCreates a translation, rotation and scaling matrix.\r\n\r\npos\r\nq\r\ns\r\n";
		}
	}
}
