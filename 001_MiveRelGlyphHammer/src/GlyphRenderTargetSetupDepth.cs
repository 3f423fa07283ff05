/*
 * Writes a depth RenderBuffer into a RenderTargetSetup and passes the updated setup on through the
 * result plug. Execute demands an active _refTargetSocket, replaces local_depth only when
 * depthSocket is active, and copies it into the setup. It then returns the GlyphOp base result.
 * ResultGetData reads the field that Execute just changed.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[MiveRel.GlyphHammer.GlyphNode(
	"RenderTargetSetup/Depth", 100, 100, 0, 8, 0, 20, 0,
	false, false, false, true, null,
	functionSignature = "Depth_Set")]
	[MiveRel.GlyphHammer.GlyphSupportsPlug(
			typeof(UnityEngine.RenderTargetSetup), // input plug 0 - _refTarget
			typeof(UnityEngine.RenderBuffer) // input plug 1 - depth
			)]
	public class GlyphRenderTargetSetupDepth : GlyphOp
	{
		/// <summary>
		/// This is a struct owned by this node, so the depth assignment changes nothing upstream,
		/// only what ResultGetData returns.
		/// </summary>
		public UnityEngine.RenderTargetSetup   _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.RenderTargetSetup), true, "RenderTargetSetup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.RenderTargetSetup), "ResultGetData", true, "RenderTargetSetup")]
		public GlyphDataPlug result;
		/// <summary>
		/// Not cleared between runs. An inactive depthSocket leaves the last fetched buffer, or a
		/// default RenderBuffer, to be written into the setup.
		/// </summary>
		public UnityEngine.RenderBuffer   local_depth;
		[GlyphDataSocket(typeof(UnityEngine.RenderBuffer), true, "depth", null, false, true, false)]
		public GlyphDataSocket depthSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// element validation for data plug _refTarget
			if (!_refTargetSocket.isItemActive)
			{
				// could not get _refTargetSocket data so break
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTargetSetup>();

			// element validation for data plug depth
			if (depthSocket.isItemActive)
			{
				local_depth = depthSocket.GetData<UnityEngine.RenderBuffer>();
			}

			// start element Set
			_refTarget.depth = local_depth;
			// end element Set

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "depth\r\n\r\nDepth Buffer to set.\r\n\r\n";
		}
	}
}
