/*
 * Overwrites one column of an input matrix. Execute requires the matrix socket and copies that
 * matrix into _refTarget. It takes index and column from their sockets when they are active,
 * writes the column, and the result plug returns the changed _refTarget through ResultGetData.
 */
using UnityEngine;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Matrix4x4), typeof(int), typeof(Vector4))]
	[GlyphNode("Matrix4x4/SetColumn", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetColumn (index, column)")]
	public class GlyphMatrix4x4SetColumn : GlyphOp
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

		//column
		public Vector4 local_column;
		[GlyphDataSocket(typeof(Vector4), true, "column")]
		public GlyphDataSocket columnSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			// The matrix input is mandatory: with no active item on it, execution stops with
			// GlyphInvalidDataException before any field changes.
			if(!_refTargetSocket.isItemActive)
			{ throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<Matrix4x4>();

			//index
			if(indexSocket.isItemActive)
			{ local_index = indexSocket.GetData<int>();}

			//column
			if(columnSocket.isItemActive)
			{ local_column = columnSocket.GetData<Vector4>();}


			// Matrix4x4 is a struct, so only the copy held in _refTarget changes; index 3 with
			// column (1, 2, 3, 1) sets m03, m13, m23 and m33 to those values.
			_refTarget.SetColumn(local_index, local_column);

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{ 
			return "Void Matrix4x4.SetColumn(Int index, Vector4 column)\r\n\r\nSets a column of the matrix.\r\n\r\nindex\r\ncolumn\r\n";
		}
	}
}
