/*
 * Assigns a string to a TouchScreenKeyboard's text when the node executes. The keyboard is
 * required and read from the target socket. The string comes from textSocket when that socket is
 * active, and otherwise from local_text, which keeps the last value stored.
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
		functionSignature = "Text_Set")]
	[GlyphSupportsPlug(
		typeof(UnityEngine.TouchScreenKeyboard)
		, typeof(System.String)
		)]
	public class GlyphTouchScreenKeyboardText : GlyphOp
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


		/// <summary>
		/// Text written on every Execute. It changes only when textSocket is active, so with an
		/// inactive socket the same string is assigned again on each run.
		/// </summary>
		public string local_text;

		[GlyphDataSocket(
			typeof(System.String),
			allowMultiple:true,
			name:"text",
			dataProperty:"local_text",
			warnIfMissing:false,
			allowSocketEdit:true)]
		public GlyphDataSocket textSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			// Validating the target first means an inactive keyboard socket throws before
			// textSocket is read and before any text is assigned.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.TouchScreenKeyboard>();

			if (textSocket.isItemActive)
			{
				local_text = textSocket.GetData<System.String>();
			}
			_refTarget.text = local_text;

			return base.Execute(addl);
		}

		public override string GetTooltip() { return @"text

Returns the text displayed by the input field of the keyboard.

"; }
	}
}
