/*
 * Overwrites one row of an input matrix. Execute requires the matrix socket and copies that matrix
 * into _refTarget. It takes index and row from their sockets when they are active, writes the row,
 * and the result plug returns the changed _refTarget through ResultGetData.
 */
using UnityEngine;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Matrix4x4), typeof(int), typeof(Vector4))]
	[GlyphNode("Matrix4x4/SetRow", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetRow (index, row)")]
	public class GlyphMatrix4x4SetRow : GlyphOp
	{
		//_refTarget
		public Matrix4x4 _refTarget;
		[GlyphDataSocket(typeof(Matrix4x4), true, "Matrix4x4", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Matrix4x4), "ResultGetData", true, "Matrix4x4")]
		public GlyphDataPlug result;

		//index
		public int local_index;
		[GlyphDataSocket(typeof(int), true, "index", "local_index")]
		public GlyphDataSocket indexSocket;

		//row
		public Vector4 local_row;
		[GlyphDataSocket(typeof(Vector4), true, "row")]
		public GlyphDataSocket rowSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			// Without an active matrix input the node throws GlyphInvalidDataException and no
			// field is updated.
			if(!_refTargetSocket.isItemActive)
			{ throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<Matrix4x4>();

			//index
			if(indexSocket.isItemActive)
			{ local_index = indexSocket.GetData<int>();}

			//row
			if(rowSocket.isItemActive)
			{ local_row = rowSocket.GetData<Vector4>();}


			// Only the struct copy in _refTarget changes; index 1 with row (5, 6, 7, 8) sets m10,
			// m11, m12 and m13 to 5, 6, 7 and 8, and valid indices run from 0 to 3.
			_refTarget.SetRow(local_index, local_row);

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{ 
			return "Void Matrix4x4.SetRow(Int index, Vector4 row)\r\n\r\nSets a row of the matrix.\r\n\r\nindex\r\nrow\r\n";
		}
	}
}
