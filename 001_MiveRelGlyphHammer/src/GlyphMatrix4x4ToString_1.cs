/*
 * Formats an input matrix as text using a numeric format supplied by the caller. Execute requires
 * the matrix socket and reads format when its socket is active. It stores the result in retValue,
 * and ResultGetData returns it.
 */
using UnityEngine;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Matrix4x4), typeof(string))]
	[GlyphSupportsSocket(typeof(string))]
	[GlyphNode("Matrix4x4/ToString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToString (format)")]
	public class GlyphMatrix4x4ToString_1 : GlyphOp
	{
		//_refTarget
		public Matrix4x4 _refTarget;
		[GlyphDataSocket(typeof(Matrix4x4), true, "Matrix4x4", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		//format
		public string local_format;
		[GlyphDataSocket(typeof(string), true, "format", "local_format")]
		public GlyphDataSocket formatSocket;

		//string
		public string retValue;
		[GlyphDataPlug(typeof(string), "ResultGetData", true, "String")]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			if(!_refTargetSocket.isItemActive)
			{ throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<Matrix4x4>();

			//format
			if(formatSocket.isItemActive)
			{ local_format = formatSocket.GetData<string>();}


			// The format applies to every element, so "F2" prints each value with two decimals,
			// such as 1.00 for one.
			retValue = _refTarget.ToString(local_format);

			return base.Execute(addl);
		}

		public object ResultGetData() { return retValue; }

		public override string GetTooltip()
		{ 
			return "String Matrix4x4.ToString(String format)\r\n\r\nReturns a nicely formatted string for this matrix.\r\n\r\nformat\r\n";
		}
	}
}
