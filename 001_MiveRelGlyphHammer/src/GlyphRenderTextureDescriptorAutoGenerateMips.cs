/*
 * Writes the autoGenerateMips flag into a RenderTextureDescriptor as one graph step. Execute pulls
 * the descriptor from the target socket, takes the flag from its socket or from
 * local_autoGenerateMips, assigns it, then returns the base op's execution plugs. The descriptor
 * is a struct, so only this node's copy in _refTarget changes, and later nodes see that copy
 * through the result plug.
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
	[GlyphNode("RenderTextureDescriptor/AutoGenerateMips", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AutoGenerateMips_Set")]
	public class GlyphRenderTextureDescriptorAutoGenerateMips : GlyphOp
	{
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTextureDescriptor>();
			if (autoGenerateMipsSocket.isItemActive)
			{
				// Only an active socket overwrites the field; otherwise the last stored value,
				// such as one kept from an earlier run, is the one written.
				local_autoGenerateMips = autoGenerateMipsSocket.GetData<bool>();
			}
			_refTarget.autoGenerateMips = local_autoGenerateMips;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "autoGenerateMips\r\n\r\nMipmap levels are generated automatically when this flag is set.\r\n\r\n";
		}

		public RenderTextureDescriptor _refTarget;

		[GlyphDataSocket(typeof(RenderTextureDescriptor), true, "RenderTextureDescriptor", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(RenderTextureDescriptor), "ResultGetData", true, "RenderTextureDescriptor")]
		public GlyphDataPlug result;

		public bool local_autoGenerateMips;

		[GlyphDataSocket(typeof(bool), true, "autoGenerateMips", "local_autoGenerateMips", false, true, false)]
		public GlyphDataSocket autoGenerateMipsSocket;
	}
}
