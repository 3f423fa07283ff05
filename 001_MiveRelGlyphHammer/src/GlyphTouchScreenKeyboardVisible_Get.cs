/*
 * Publishes the static TouchScreenKeyboard.visible flag as a Boolean data plug. Unlike the
 * instance getters, it has no target socket, so visible_GetData needs no input, has no throw of
 * its own, and reads the flag again on every call.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphNodeAttribute(
		"TouchScreenKeyboard/Visible", 
		posX: 100.000000f, posY: 100.000000f,
		layer: 0.000000f,
		layerX: 8.000000f, layerY: 0.000000f,
		layerWidth: 20.000000f, layerHeight: 0.000000f,
		layerCollapsed: false, layerCollapsible: false,
		layerHideHandle: false, layerComment: true,
		notes: null,
		functionSignature = "Visible_Get")]
	[GlyphSupportsSocket(
		typeof(System.Boolean)
		)]
	public class GlyphTouchScreenKeyboardVisible_Get : GlyphNoOp
	{

		[GlyphDataPlug(
			typeof(System.Boolean),
			"visible_GetData",
			true,
			"visible",
			false,
			false)]
		public GlyphDataPlug visiblePlug;

		public object visible_GetData()
		{
			return UnityEngine.TouchScreenKeyboard.visible;
		}
		public override string GetTooltip() { return @"visible

Returns true whenever any keyboard is completely visible on the screen.

"; }
	}
}
