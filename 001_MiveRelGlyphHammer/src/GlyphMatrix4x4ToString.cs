/*
 * Formats an input matrix as text: Execute requires the matrix socket, stores the string from
 * Unity's parameterless ToString in retValue, and ResultGetData returns it.
 */
using UnityEngine;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Matrix4x4))]
	[GlyphSupportsSocket(typeof(string))]
	[GlyphNode("Matrix4x4/ToString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToString ()")]
	public class GlyphMatrix4x4ToString : GlyphOp
	{
		//_refTarget
		public Matrix4x4 _refTarget;
		[GlyphDataSocket(typeof(Matrix4x4), true, "Matrix4x4", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		//string
		public string retValue;
		[GlyphDataPlug(typeof(string), "ResultGetData", true, "String")]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			if(!_refTargetSocket.isItemActive)
			{ throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<Matrix4x4>();


			// The text has one line per matrix row, using Unity's default number format.
			retValue = _refTarget.ToString();

			return base.Execute(addl);
		}

		public object ResultGetData() { return retValue; }

		public override string GetTooltip()
		{ 
			return "String Matrix4x4.ToString()\r\n\r\nReturns a nicely formatted string for this matrix.\r\n\r\nformat\r\n";
		}
	}
}
