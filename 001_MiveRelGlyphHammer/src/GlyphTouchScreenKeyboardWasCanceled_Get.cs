/*
 * Exposes whether a TouchScreenKeyboard's input was canceled as a Boolean data plug. The keyboard
 * is taken from the target socket at read time rather than at Execute.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphNodeAttribute(
		"TouchScreenKeyboard/WasCanceled", 
		posX: 100.000000f, posY: 100.000000f,
		layer: 0.000000f,
		layerX: 8.000000f, layerY: 0.000000f,
		layerWidth: 20.000000f, layerHeight: 0.000000f,
		layerCollapsed: false, layerCollapsible: false,
		layerHideHandle: false, layerComment: true,
		notes: null,
		functionSignature = "WasCanceled_Get")]
	[GlyphSupportsPlug(
		typeof(UnityEngine.TouchScreenKeyboard)
		)]
	[GlyphSupportsSocket(
		typeof(System.Boolean)
		)]
	public class GlyphTouchScreenKeyboardWasCanceled_Get : GlyphNoOp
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
			typeof(System.Boolean),
			"wasCanceled_GetData",
			true,
			"wasCanceled",
			false,
			false)]
		public GlyphDataPlug wasCanceledPlug;

		/// <summary>
		/// If the target socket is inactive, GlyphInvalidDataException is thrown for that socket.
		/// Otherwise the socket's keyboard replaces _refTarget, and its wasCanceled flag is
		/// returned boxed.
		/// </summary>
		public object wasCanceled_GetData()
		{

			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.TouchScreenKeyboard>();

			return _refTarget.wasCanceled;
		}
		public override string GetTooltip() { return @"wasCanceled

Specifies if input process was canceled. (Read Only)

"; }
	}
}
