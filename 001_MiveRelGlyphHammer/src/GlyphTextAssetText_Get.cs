/*
 * Node that outputs the text of a TextAsset supplied through a required socket. Nothing happens on
 * execution, and the text is fetched when the plug is read.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsPlug(new Type[]
	{
		typeof(TextAsset)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(string)
	})]
	[GlyphNode("TextAsset/Text", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Text_Get")]
	public class GlyphTextAssetText_Get : GlyphNoOp
	{
		public TextAsset _refTarget;

		[GlyphDataSocket(typeof(TextAsset), true, "TextAsset", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(string), "text_GetData", true, "text", false, false)]
		public GlyphDataPlug textPlug;
		
		public object text_GetData()
		{
			// A missing asset is an error here: GlyphInvalidDataException is thrown with the
			// socket rather than a null being returned.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			this._refTarget = _refTargetSocket.GetData<TextAsset>();
			return _refTarget.text;
		}
		
		public override string GetTooltip()
		{
			return "text\r\n\r\nThe text contents of the .txt file as a string. (Read Only)\r\n\r\n";
		}
	}
}
