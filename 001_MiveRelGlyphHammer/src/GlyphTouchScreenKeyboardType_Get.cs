/*
 * Publishes the TouchScreenKeyboardType of a TouchScreenKeyboard as a data plug. The keyboard is
 * fetched from the priority target socket whenever type_GetData is called.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphNodeAttribute(
		"TouchScreenKeyboard/Type", 
		posX: 100.000000f, posY: 100.000000f,
		layer: 0.000000f,
		layerX: 8.000000f, layerY: 0.000000f,
		layerWidth: 20.000000f, layerHeight: 0.000000f,
		layerCollapsed: false, layerCollapsible: false,
		layerHideHandle: false, layerComment: true,
		notes: null,
		functionSignature = "Type_Get")]
	[GlyphSupportsPlug(
		typeof(UnityEngine.TouchScreenKeyboard)
		)]
	[GlyphSupportsSocket(
		typeof(UnityEngine.TouchScreenKeyboardType)
		)]
	public class GlyphTouchScreenKeyboardType_Get : GlyphNoOp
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
			typeof(UnityEngine.TouchScreenKeyboardType),
			"type_GetData",
			true,
			"type",
			false,
			false)]
		public GlyphDataPlug typePlug;

		/// <summary>
		/// Throws GlyphInvalidDataException with the target socket when that socket has no active
		/// item. Otherwise it stores the socket's keyboard in _refTarget and returns its type enum
		/// value boxed as object.
		/// </summary>
		public object type_GetData()
		{

			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.TouchScreenKeyboard>();

			return _refTarget.type;
		}
		public override string GetTooltip() { return @"type

Returns the TouchScreenKeyboardType of the keyboard.

"; }
	}
}
