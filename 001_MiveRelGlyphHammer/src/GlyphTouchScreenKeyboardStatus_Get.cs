/*
 * Exposes a TouchScreenKeyboard's status as a data plug of type TouchScreenKeyboard.Status. The
 * value is read on demand by status_GetData rather than stored, so every read reflects the
 * keyboard at that moment.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphNodeAttribute(
		"TouchScreenKeyboard/Status", 
		posX: 100.000000f, posY: 100.000000f,
		layer: 0.000000f,
		layerX: 8.000000f, layerY: 0.000000f,
		layerWidth: 20.000000f, layerHeight: 0.000000f,
		layerCollapsed: false, layerCollapsible: false,
		layerHideHandle: false, layerComment: true,
		notes: null,
		functionSignature = "Status_Get")]
	[GlyphSupportsPlug(
		typeof(UnityEngine.TouchScreenKeyboard)
		)]
	[GlyphSupportsSocket(
		typeof(UnityEngine.TouchScreenKeyboard.Status)
		)]
	public class GlyphTouchScreenKeyboardStatus_Get : GlyphNoOp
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
			typeof(UnityEngine.TouchScreenKeyboard.Status),
			"status_GetData",
			true,
			"status",
			false,
			false)]
		public GlyphDataPlug statusPlug;

		/// <summary>
		/// An inactive target socket raises GlyphInvalidDataException for that socket before any
		/// keyboard is touched. Otherwise _refTarget is replaced with the socket's keyboard and its
		/// status enum value is returned boxed.
		/// </summary>
		public object status_GetData()
		{

			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.TouchScreenKeyboard>();

			return _refTarget.status;
		}
		public override string GetTooltip() { return @"status

Returns the status of the on-screen keyboard. (Read Only)

"; }
	}
}
