/*
 * Writes targetDisplay on a TouchScreenKeyboard when the node executes. The keyboard must come
 * from an active target socket. The int value comes from its own socket when that socket is
 * active, and otherwise from local_targetDisplay.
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
		functionSignature = "TargetDisplay_Set")]
	[GlyphSupportsPlug(
		typeof(UnityEngine.TouchScreenKeyboard)
		, typeof(System.Int32)
		)]
	public class GlyphTouchScreenKeyboardTargetDisplay : GlyphOp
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
		/// Stored display index, replaced only when targetDisplaySocket is active. With no active
		/// socket and the field still at 0, Execute writes 0 to the keyboard.
		/// </summary>
		public int local_targetDisplay;

		[GlyphDataSocket(
			typeof(System.Int32),
			allowMultiple:true,
			name:"targetDisplay",
			dataProperty:"local_targetDisplay",
			warnIfMissing:false,
			allowSocketEdit:true)]
		public GlyphDataSocket targetDisplaySocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			// The target is checked before the value socket is read, so a missing keyboard throws
			// before anything is read or written, and base.Execute is skipped.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.TouchScreenKeyboard>();

			if (targetDisplaySocket.isItemActive)
			{
				local_targetDisplay = targetDisplaySocket.GetData<System.Int32>();
			}
			_refTarget.targetDisplay = local_targetDisplay;

			return base.Execute(addl);
		}

		public override string GetTooltip() { return @"targetDisplay

Specified on which display the software keyboard will appear.

"; }
	}
}
