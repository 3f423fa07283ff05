/*
 * Reads a TouchScreenKeyboard's targetDisplay and offers it as an Int32 data plug. The target
 * keyboard comes from the priority socket each time the plug is read.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphNodeAttribute(
		"TouchScreenKeyboard/TargetDisplay", 
		posX: 100.000000f, posY: 100.000000f,
		layer: 0.000000f,
		layerX: 8.000000f, layerY: 0.000000f,
		layerWidth: 20.000000f, layerHeight: 0.000000f,
		layerCollapsed: false, layerCollapsible: false,
		layerHideHandle: false, layerComment: true,
		notes: null,
		functionSignature = "TargetDisplay_Get")]
	[GlyphSupportsPlug(
		typeof(UnityEngine.TouchScreenKeyboard)
		)]
	[GlyphSupportsSocket(
		typeof(System.Int32)
		)]
	public class GlyphTouchScreenKeyboardTargetDisplay_Get : GlyphNoOp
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
		/// "targetDisplay_GetData" must match the name of the method below, because this attribute
		/// refers to the method only by that string.
		/// </summary>
		[GlyphDataPlug(
			typeof(System.Int32),
			"targetDisplay_GetData",
			true,
			"targetDisplay",
			false,
			false)]
		public GlyphDataPlug targetDisplayPlug;

		/// <summary>
		/// Fails with GlyphInvalidDataException when the target socket is inactive. Otherwise it
		/// caches the socket's keyboard in _refTarget and returns its targetDisplay as a boxed int.
		/// </summary>
		public object targetDisplay_GetData()
		{

			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.TouchScreenKeyboard>();

			return _refTarget.targetDisplay;
		}
		public override string GetTooltip() { return @"targetDisplay

Specified on which display the software keyboard will appear.

"; }
	}
}
