/*
 * Sets the depth store action of a RenderTargetSetup and republishes the setup on the result plug.
 * Execute throws GlyphInvalidDataException if _refTargetSocket is inactive. Otherwise it copies
 * the setup and overwrites local_depthStore only when depthStoreSocket is active. It then stores
 * the action and returns what the GlyphOp base gives back. ResultGetData boxes the field, so
 * readers see the state from the latest Execute.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[MiveRel.GlyphHammer.GlyphNode(
	"RenderTargetSetup/DepthStore", 100, 100, 0, 8, 0, 20, 0,
	false, false, false, true, null,
	functionSignature = "DepthStore_Set")]
	[MiveRel.GlyphHammer.GlyphSupportsPlug(
			typeof(UnityEngine.RenderTargetSetup), // input plug 0 - _refTarget
			typeof(UnityEngine.Rendering.RenderBufferStoreAction) // input plug 1 - depthStore
			)]
	public class GlyphRenderTargetSetupDepthStore : GlyphOp
	{
		/// <summary>
		/// A struct held by value, so the change Execute makes lives only here and leaves the node
		/// through ResultGetData.
		/// </summary>
		public UnityEngine.RenderTargetSetup   _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.RenderTargetSetup), true, "RenderTargetSetup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.RenderTargetSetup), "ResultGetData", true, "RenderTargetSetup")]
		public GlyphDataPlug result;
		/// <summary>
		/// Starts at the enum's zero value and keeps the last fetched action. Execute writes it
		/// even when depthStoreSocket is inactive.
		/// </summary>
		public UnityEngine.Rendering.RenderBufferStoreAction   local_depthStore;
		[GlyphDataSocket(typeof(UnityEngine.Rendering.RenderBufferStoreAction), true, "depthStore", "local_depthStore", false, true, false)]
		public GlyphDataSocket depthStoreSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// element validation for data plug _refTarget
			if (!_refTargetSocket.isItemActive)
			{
				// could not get _refTargetSocket data so break
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTargetSetup>();

			// element validation for data plug depthStore
			if (depthStoreSocket.isItemActive)
			{
				local_depthStore = depthStoreSocket.GetData<UnityEngine.Rendering.RenderBufferStoreAction>();
			}

			// start element Set
			_refTarget.depthStore = local_depthStore;
			// end element Set

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "depthStore\r\n\r\nStore Actions for Depth Buffer. It will override any actions set on RenderBuffer itself.\r\n\r\n";
		}
	}
}
