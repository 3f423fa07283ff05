/*
 * Executable node that turns a TextAsset from its required socket into a string via ToString and
 * keeps the result for its output plug. Execute must succeed before ResultGetData returns that
 * string; until then it returns null, the field's default.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	using System;

	[GlyphSupportsPlug(new Type[]
	{
		typeof(TextAsset)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(string)
	})]
	[GlyphNode("TextAsset/ToString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToString ()")]
	public class GlyphTextAssetToString : GlyphOp
	{
		public TextAsset _refTarget;

		[GlyphDataSocket(typeof(TextAsset), true, "TextAsset", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public string retValue;

		[GlyphDataPlug(typeof(string), "ResultGetData", true, "String", false, false)]
		public GlyphDataPlug result;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Without an active asset Execute throws instead of reaching base.Execute, and
			// retValue keeps its old value.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			this._refTarget = _refTargetSocket.GetData<TextAsset>();
			retValue = _refTarget.ToString();
			return base.Execute(addl);
		}
		
		public object ResultGetData()
		{
			return retValue;
		}
		
		public override string GetTooltip()
		{
			return "String TextAsset.ToString()\r\n\r\nReturns the contents of the TextAsset.\r\n\r\n";
		}
	}
}
