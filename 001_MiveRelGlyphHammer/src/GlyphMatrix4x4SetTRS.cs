/*
 * Resets an input matrix to a combined translation, rotation and scale. Execute requires the
 * matrix socket and reads pos, q and s when their sockets are active. It rewrites _refTarget in
 * place, and the result plug returns it via ResultGetData.
 */
using UnityEngine;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Matrix4x4), typeof(Vector3), typeof(Quaternion), typeof(Vector3))]
	[GlyphNode("Matrix4x4/SetTRS", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetTRS (pos, q, s)")]
	public class GlyphMatrix4x4SetTRS : GlyphOp
	{
		//_refTarget
		public Matrix4x4 _refTarget;
		[GlyphDataSocket(typeof(Matrix4x4), true, "Matrix4x4", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Matrix4x4), "ResultGetData", true, "Matrix4x4")]
		public GlyphDataPlug result;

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

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			// The matrix input is mandatory; without it the node throws GlyphInvalidDataException
			// before reading pos, q or s.
			if(!_refTargetSocket.isItemActive)
			{ throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<Matrix4x4>();

			//pos
			if(posSocket.isItemActive)
			{ local_pos = posSocket.GetData<Vector3>();}

			//q
			if(qSocket.isItemActive)
			{ local_q = qSocket.GetData<Quaternion>();}

			//s
			if(sSocket.isItemActive)
			{ local_s = sSocket.GetData<Vector3>();}


			// The incoming matrix's old contents are fully replaced; pos (1, 2, 3), identity q and
			// s (2, 2, 2) give 2 on the first three diagonal entries and (1, 2, 3, 1) in column 3.
			_refTarget.SetTRS(local_pos, local_q, local_s);

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{ 
			return "Void Matrix4x4.SetTRS(Vector3 pos, Quaternion q, Vector3 s)\r\n\r\nSets this matrix to a translation, rotation and scaling matrix.\r\n\r\npos\r\nq\r\ns\r\n";
		}
	}
}
