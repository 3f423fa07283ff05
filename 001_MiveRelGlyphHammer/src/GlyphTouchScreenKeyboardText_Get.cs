/*
 * Provides a TouchScreenKeyboard's current text as a String data plug. There is no cached result:
 * each call to text_GetData fetches the keyboard from the target socket and reads its text.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphNodeAttribute(
		"TouchScreenKeyboard/Text", 
		posX: 100.000000f, posY: 100.000000f,
		layer: 0.000000f,
		layerX: 8.000000f, layerY: 0.000000f,
		layerWidth: 20.000000f, layerHeight: 0.000000f,
		layerCollapsed: false, layerCollapsible: false,
		layerHideHandle: false, layerComment: true,
		notes: null,
		functionSignature = "Text_Get")]
	[GlyphSupportsPlug(
		typeof(UnityEngine.TouchScreenKeyboard)
		)]
	[GlyphSupportsSocket(
		typeof(System.String)
		)]
	public class GlyphTouchScreenKeyboardText_Get : GlyphNoOp
	{
		public UnityEngine.TouchScreenKeyboard _refTarget;
		[GlyphDataSocket(
			typeof(UnityEngine.TouchScreenKeyboard),
			allowMultiple:true,
			name:"TouchScreenKeyboard",
			warnIfMissing:false,
			allowSocketEdit:true,
			hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;


		[GlyphDataPlug(
			typeof(System.String),
			"text_GetData",
			true,
			"text",
			false,
			false)]
		public GlyphDataPlug textPlug;

		/// <summary>
		/// Requires an active target socket, or it throws GlyphInvalidDataException for that
		/// socket. The fetched keyboard overwrites _refTarget, and its text property is returned as
		/// is.
		/// </summary>
		public object text_GetData()
		{

			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.TouchScreenKeyboard>();

			return _refTarget.text;
		}
		public override string GetTooltip() { return @"text

Returns the text displayed by the input field of the keyboard.

"; }
	}
}
