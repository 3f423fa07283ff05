/*
 * Wraps the static TouchScreenKeyboard.Open call as a graph node. Execute builds the seven
 * arguments in call order, taking each one from its socket when that socket has an active item and
 * otherwise from the matching local_ field. It then opens the keyboard and keeps the returned
 * instance in retValue. ResultGetData passes that stored instance to whatever reads the result
 * plug, so the plug only carries a keyboard from an Execute that has already run. The two Supports
 * attributes list the argument types in Open's parameter order and the single TouchScreenKeyboard
 * output type.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphNodeAttribute(
		"TouchScreenKeyboard/Open", 
		posX: 100.000000f, posY: 100.000000f,
		layer: 0.000000f,
		layerX: 8.000000f, layerY: 0.000000f,
		layerWidth: 20.000000f, layerHeight: 0.000000f,
		layerCollapsed: false, layerCollapsible: false,
		layerHideHandle: false, layerComment: true,
		notes: null,
		functionSignature = "Open (text, keyboardType, autocorrection, multiline, secure, alert, textPlaceholder)")]
	[GlyphSupportsPlug(
		typeof(System.String)
		, typeof(UnityEngine.TouchScreenKeyboardType)
		, typeof(System.Boolean)
		, typeof(System.Boolean)
		, typeof(System.Boolean)
		, typeof(System.Boolean)
		, typeof(System.String)
		)]
	[GlyphSupportsSocket(
		typeof(UnityEngine.TouchScreenKeyboard)
		)]
	public class GlyphTouchScreenKeyboardOpen_6 : GlyphOp
	{
		/// <summary>
		/// Fallback for the text argument, named by the socket below through dataProperty. Execute
		/// overwrites it only when that socket is active, so otherwise it keeps whatever value it
		/// last held and that value is passed to Open again.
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

		public UnityEngine.TouchScreenKeyboardType local_keyboardType;

		[GlyphDataSocket(
			typeof(UnityEngine.TouchScreenKeyboardType),
			allowMultiple:true,
			name:"keyboardType",
			dataProperty:"local_keyboardType",
			warnIfMissing:false,
			allowSocketEdit:true)]
		public GlyphDataSocket keyboardTypeSocket;

		public bool local_autocorrection;

		[GlyphDataSocket(
			typeof(System.Boolean),
			allowMultiple:true,
			name:"autocorrection",
			dataProperty:"local_autocorrection",
			warnIfMissing:false,
			allowSocketEdit:true)]
		public GlyphDataSocket autocorrectionSocket;

		public bool local_multiline;

		[GlyphDataSocket(
			typeof(System.Boolean),
			allowMultiple:true,
			name:"multiline",
			dataProperty:"local_multiline",
			warnIfMissing:false,
			allowSocketEdit:true)]
		public GlyphDataSocket multilineSocket;

		public bool local_secure;

		[GlyphDataSocket(
			typeof(System.Boolean),
			allowMultiple:true,
			name:"secure",
			dataProperty:"local_secure",
			warnIfMissing:false,
			allowSocketEdit:true)]
		public GlyphDataSocket secureSocket;

		public bool local_alert;

		[GlyphDataSocket(
			typeof(System.Boolean),
			allowMultiple:true,
			name:"alert",
			dataProperty:"local_alert",
			warnIfMissing:false,
			allowSocketEdit:true)]
		public GlyphDataSocket alertSocket;

		public string local_textPlaceholder;

		[GlyphDataSocket(
			typeof(System.String),
			allowMultiple:true,
			name:"textPlaceholder",
			dataProperty:"local_textPlaceholder",
			warnIfMissing:false,
			allowSocketEdit:true)]
		public GlyphDataSocket textPlaceholderSocket;


		/// <summary>
		/// Keyboard returned by the most recent Execute. Each run replaces it, and ResultGetData
		/// reads it back without calling Open itself.
		/// </summary>
		public UnityEngine.TouchScreenKeyboard retValue;


		/// <summary>
		/// The string argument names ResultGetData as the method that supplies this plug's value,
		/// so renaming that method means changing this string as well.
		/// </summary>
		[GlyphDataPlug(
			typeof(UnityEngine.TouchScreenKeyboard),
			"ResultGetData",
			true,
			"TouchScreenKeyboard",
			false,
			false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Each socket is checked on its own, so any mix of wired and unwired arguments works.
			// For example, with only textSocket active, text comes from the socket and the other
			// six arguments use their stored fields.
			if (textSocket.isItemActive)
			{
				local_text = textSocket.GetData<System.String>();
			}
			if (keyboardTypeSocket.isItemActive)
			{
				local_keyboardType = keyboardTypeSocket.GetData<UnityEngine.TouchScreenKeyboardType>();
			}
			if (autocorrectionSocket.isItemActive)
			{
				local_autocorrection = autocorrectionSocket.GetData<System.Boolean>();
			}
			if (multilineSocket.isItemActive)
			{
				local_multiline = multilineSocket.GetData<System.Boolean>();
			}
			if (secureSocket.isItemActive)
			{
				local_secure = secureSocket.GetData<System.Boolean>();
			}
			if (alertSocket.isItemActive)
			{
				local_alert = alertSocket.GetData<System.Boolean>();
			}
			if (textPlaceholderSocket.isItemActive)
			{
				local_textPlaceholder = textPlaceholderSocket.GetData<System.String>();
			}
			// Open is called on every Execute with whatever the fields hold after the socket reads
			// above, and its return value replaces retValue.
			retValue = UnityEngine.TouchScreenKeyboard.Open(local_text, local_keyboardType, local_autocorrection, local_multiline, local_secure, local_alert, local_textPlaceholder);

			// Reached only if Open returns without throwing. The base class's array of execution
			// plugs is returned unchanged.
			return base.Execute(addl);
		}

		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip() { return @"TouchScreenKeyboard TouchScreenKeyboard.Open(String text, TouchScreenKeyboardType keyboardType, Bool autocorrection, Bool multiline, Bool secure, Bool alert, String textPlaceholder)

Opens the native keyboard provided by OS on the screen.

textText to edit.
keyboardTypeType of keyboard (eg, any text, numbers only, etc).
autocorrectionIs autocorrection applied?
multilineCan more than one line of text be entered?
secureIs the text masked (for passwords, etc)?
alertIs the keyboard opened in alert mode?
textPlaceholderText to be used if no other text is present.
"; }
	}
}
