/*
 * Reports whether an input matrix is a valid translation, rotation and scale matrix: Execute
 * requires the matrix socket, stores Unity's ValidTRS answer in retValue, and ResultGetData
 * returns it as a boolean.
 */
using UnityEngine;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Matrix4x4))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("Matrix4x4/ValidTRS", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ValidTRS ()")]
	public class GlyphMatrix4x4ValidTRS : GlyphOp
	{
		//_refTarget
		public Matrix4x4 _refTarget;
		[GlyphDataSocket(typeof(Matrix4x4), true, "Matrix4x4", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		//bool
		public bool retValue;
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean")]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			// A missing matrix input throws GlyphInvalidDataException, leaving retValue at its
			// previous answer.
			if(!_refTargetSocket.isItemActive)
			{ throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<Matrix4x4>();


			// Matrix4x4.identity, for instance, yields true.
			retValue = _refTarget.ValidTRS();

			return base.Execute(addl);
		}

		public object ResultGetData() { return retValue; }

		public override string GetTooltip()
		{ 
			return "Bool Matrix4x4.ValidTRS()\r\n\r\nChecks if this matrix is a valid transform matrix.\r\n\r\n";
		}
	}
}
