/*
 * Writes an array of color buffers into a RenderTargetSetup and offers the updated setup as output
 * data. Execute requires an active _refTargetSocket, refreshes local_color only when colorSocket
 * is active, assigns it, and then returns what the GlyphOp base yields. ResultGetData reports
 * whatever the latest Execute left in _refTarget.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[MiveRel.GlyphHammer.GlyphNode(
	"RenderTargetSetup/Color", 100, 100, 0, 8, 0, 20, 0,
	false, false, false, true, null,
	functionSignature = "Color_Set")]
	[MiveRel.GlyphHammer.GlyphSupportsPlug(
			typeof(UnityEngine.RenderTargetSetup), // input plug 0 - _refTarget
			typeof(UnityEngine.RenderBuffer) // input plug 1 - color
			)]
	public class GlyphRenderTargetSetupColor : GlyphOp
	{
		/// <summary>
		/// RenderTargetSetup is a struct, so the assignment in Execute changes only this field, and
		/// the edit reaches other nodes solely through ResultGetData.
		/// </summary>
		public UnityEngine.RenderTargetSetup   _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.RenderTargetSetup), true, "RenderTargetSetup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.RenderTargetSetup), "ResultGetData", true, "RenderTargetSetup")]
		public GlyphDataPlug result;
		/// <summary>
		/// Keeps its value across runs. When colorSocket is inactive, Execute writes the previously
		/// fetched array, or null if none was ever fetched.
		/// </summary>
		public UnityEngine.RenderBuffer[]   local_color;
		[GlyphDataSocket(typeof(UnityEngine.RenderBuffer[]), true, "color", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket colorSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// element validation for data plug _refTarget
			if (!_refTargetSocket.isItemActive)
			{
				// could not get _refTargetSocket data so break
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTargetSetup>();

			// element validation for data plug color
			if (colorSocket.isItemActive)
			{
				local_color = colorSocket.GetData<UnityEngine.RenderBuffer[]>();
			}

			// start element Set
			_refTarget.color = local_color;
			// end element Set

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "color\r\n\r\nColor Buffers to set.\r\n\r\n";
		}
	}
}
