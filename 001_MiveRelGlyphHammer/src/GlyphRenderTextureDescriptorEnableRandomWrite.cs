/*
 * Switches enableRandomWrite on a RenderTextureDescriptor as a graph step. Execute throws
 * GlyphInvalidDataException without an active target socket, copies the descriptor into
 * _refTarget, takes the flag from enableRandomWriteSocket when active or from
 * local_enableRandomWrite, assigns it and returns the base op's execution plugs. Later nodes get
 * the changed struct from the result plug; the struct fed into the target socket stays as it was.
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
	[GlyphNode("RenderTextureDescriptor/EnableRandomWrite", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "EnableRandomWrite_Set")]
	public class GlyphRenderTextureDescriptorEnableRandomWrite : GlyphOp
	{
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTextureDescriptor>();
			if (enableRandomWriteSocket.isItemActive)
			{
				local_enableRandomWrite = enableRandomWriteSocket.GetData<bool>();
			}
			_refTarget.enableRandomWrite = local_enableRandomWrite;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "enableRandomWrite\r\n\r\nEnable random access write into this render texture on Shader Model 5.0 level shaders.\n\nSee RenderTexture.enableRandomWrite.\r\n\r\n";
		}

		public RenderTextureDescriptor _refTarget;

		[GlyphDataSocket(typeof(RenderTextureDescriptor), true, "RenderTextureDescriptor", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(RenderTextureDescriptor), "ResultGetData", true, "RenderTextureDescriptor")]
		public GlyphDataPlug result;

		// Fallback flag: false until an active socket read or another writer sets it, then kept
		// across runs.
		public bool local_enableRandomWrite;

		[GlyphDataSocket(typeof(bool), true, "enableRandomWrite", "local_enableRandomWrite", false, true, false)]
		public GlyphDataSocket enableRandomWriteSocket;
	}
}
