/*
 * Sets the depth load action of a RenderTargetSetup and republishes the setup on the result plug.
 * Execute reads the required setup and throws GlyphInvalidDataException when _refTargetSocket is
 * inactive. It takes a new action from depthLoadSocket only when that socket is active, writes it,
 * and returns whatever the GlyphOp base produces. The result is current only after Execute, since
 * ResultGetData simply boxes the field.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[MiveRel.GlyphHammer.GlyphNode(
	"RenderTargetSetup/DepthLoad", 100, 100, 0, 8, 0, 20, 0,
	false, false, false, true, null,
	functionSignature = "DepthLoad_Set")]
	[MiveRel.GlyphHammer.GlyphSupportsPlug(
			typeof(UnityEngine.RenderTargetSetup), // input plug 0 - _refTarget
			typeof(UnityEngine.Rendering.RenderBufferLoadAction) // input plug 1 - depthLoad
			)]
	public class GlyphRenderTargetSetupDepthLoad : GlyphOp
	{
		/// <summary>
		/// Holds this node's own struct value, so the write in Execute is visible downstream only
		/// through ResultGetData.
		/// </summary>
		public UnityEngine.RenderTargetSetup   _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.RenderTargetSetup), true, "RenderTargetSetup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.RenderTargetSetup), "ResultGetData", true, "RenderTargetSetup")]
		public GlyphDataPlug result;
		/// <summary>
		/// Begins at the enum's zero value and then keeps the last fetched action. Execute writes
		/// it even when depthLoadSocket is inactive.
		/// </summary>
		public UnityEngine.Rendering.RenderBufferLoadAction   local_depthLoad;
		[GlyphDataSocket(typeof(UnityEngine.Rendering.RenderBufferLoadAction), true, "depthLoad", "local_depthLoad", false, true, false)]
		public GlyphDataSocket depthLoadSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// element validation for data plug _refTarget
			if (!_refTargetSocket.isItemActive)
			{
				// could not get _refTargetSocket data so break
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTargetSetup>();

			// element validation for data plug depthLoad
			if (depthLoadSocket.isItemActive)
			{
				local_depthLoad = depthLoadSocket.GetData<UnityEngine.Rendering.RenderBufferLoadAction>();
			}

			// start element Set
			_refTarget.depthLoad = local_depthLoad;
			// end element Set

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "depthLoad\r\n\r\nLoad Action for Depth Buffer. It will override any actions set on RenderBuffer itself.\r\n\r\n";
		}
	}
}
