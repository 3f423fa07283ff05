/*
 * Exposes a TouchScreenKeyboard's selected character range as a RangeInt data plug. The class
 * defines no Execute of its own; the range is read again each time selection_GetData is called,
 * from the keyboard currently on the target socket.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphNodeAttribute(
		"TouchScreenKeyboard/Selection", 
		posX: 100.000000f, posY: 100.000000f,
		layer: 0.000000f,
		layerX: 8.000000f, layerY: 0.000000f,
		layerWidth: 20.000000f, layerHeight: 0.000000f,
		layerCollapsed: false, layerCollapsible: false,
		layerHideHandle: false, layerComment: true,
		notes: null,
		functionSignature = "Selection_Get")]
	[GlyphSupportsPlug(
		typeof(UnityEngine.TouchScreenKeyboard)
		)]
	[GlyphSupportsSocket(
		typeof(UnityEngine.RangeInt)
		)]
	public class GlyphTouchScreenKeyboardSelection_Get : GlyphNoOp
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
			typeof(UnityEngine.RangeInt),
			"selection_GetData",
			true,
			"selection",
			false,
			false)]
		public GlyphDataPlug selectionPlug;

		/// <summary>
		/// Throws GlyphInvalidDataException, naming the socket, when the target socket has no
		/// active item. On success it overwrites _refTarget with the socket's keyboard and returns
		/// that keyboard's current selection, boxed as object.
		/// </summary>
		public object selection_GetData()
		{

			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.TouchScreenKeyboard>();

			return _refTarget.selection;
		}
		public override string GetTooltip() { return @"selection

Returns the character range of the selected text within the string currently being edited. (Read Only)

"; }
	}
}
