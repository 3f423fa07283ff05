/*
 * Sets the depth slice index of a RenderTargetSetup and exposes the updated setup on the result
 * plug. Execute requires the setup socket and refreshes local_depthSlice from depthSliceSocket
 * only when that socket is active. It then assigns the index and returns the GlyphOp base result.
 * ResultGetData returns the field that Execute modified.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[MiveRel.GlyphHammer.GlyphNode(
	"RenderTargetSetup/DepthSlice", 100, 100, 0, 8, 0, 20, 0,
	false, false, false, true, null,
	functionSignature = "DepthSlice_Set")]
	[MiveRel.GlyphHammer.GlyphSupportsPlug(
			typeof(UnityEngine.RenderTargetSetup), // input plug 0 - _refTarget
			typeof(int) // input plug 1 - depthSlice
			)]
	public class GlyphRenderTargetSetupDepthSlice : GlyphOp
	{
		/// <summary>
		/// RenderTargetSetup is a struct, so this is the node's own value, and upstream nodes keep
		/// their depthSlice unchanged.
		/// </summary>
		public UnityEngine.RenderTargetSetup   _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.RenderTargetSetup), true, "RenderTargetSetup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.RenderTargetSetup), "ResultGetData", true, "RenderTargetSetup")]
		public GlyphDataPlug result;
		/// <summary>
		/// Defaults to 0 and otherwise keeps the last fetched index. With depthSliceSocket
		/// inactive, Execute writes that leftover or zero value; the index is passed through
		/// unchecked.
		/// </summary>
		public int   local_depthSlice;
		[GlyphDataSocket(typeof(int), true, "depthSlice", "local_depthSlice", false, true, false)]
		public GlyphDataSocket depthSliceSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// element validation for data plug _refTarget
			if (!_refTargetSocket.isItemActive)
			{
				// could not get _refTargetSocket data so break
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTargetSetup>();

			// element validation for data plug depthSlice
			if (depthSliceSocket.isItemActive)
			{
				local_depthSlice = depthSliceSocket.GetData<int>();
			}

			// start element Set
			_refTarget.depthSlice = local_depthSlice;
			// end element Set

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "depthSlice\r\n\r\nSlice of a Texture3D or Texture2DArray to set as a render target.\r\n\r\n";
		}
	}
}
