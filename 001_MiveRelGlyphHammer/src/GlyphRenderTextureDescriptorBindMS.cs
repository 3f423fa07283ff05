/*
 * Sets bindMS on a RenderTextureDescriptor as one graph step. Execute requires an active target
 * socket, reads the descriptor into _refTarget, takes the flag from bindMSSocket when that socket
 * is active and from local_bindMS otherwise, assigns it and hands back the base op's execution
 * plugs. Since the descriptor is a struct, the write affects this node's copy only, which
 * ResultGetData exposes boxed to downstream nodes.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(RenderTextureDescriptor),
		typeof(bool)
	})]
	[GlyphNode("RenderTextureDescriptor/BindMS", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BindMS_Set")]
	public class GlyphRenderTextureDescriptorBindMS : GlyphOp
	{
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTextureDescriptor>();
			if (bindMSSocket.isItemActive)
			{
				local_bindMS = bindMSSocket.GetData<bool>();
			}
			// The flag is written whatever msaaSamples holds; this code does not check it.
			_refTarget.bindMS = local_bindMS;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "bindMS\r\n\r\nIf true and msaaSamples is greater than 1, the render texture will not be resolved by default.  Use this if the render texture needs to be bound as a multisampled texture in a shader.\r\n\r\n";
		}

		public RenderTextureDescriptor _refTarget;

		[GlyphDataSocket(typeof(RenderTextureDescriptor), true, "RenderTextureDescriptor", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(RenderTextureDescriptor), "ResultGetData", true, "RenderTextureDescriptor")]
		public GlyphDataPlug result;

		public bool local_bindMS;

		[GlyphDataSocket(typeof(bool), true, "bindMS", "local_bindMS", false, true, false)]
		public GlyphDataSocket bindMSSocket;
	}
}
