/*
 * Sets vrUsage on a RenderTexture as a graph step. Execute throws without an active target socket,
 * reads the texture into _refTarget, takes the usage from vrUsageSocket or local_vrUsage and
 * assigns it, then returns the base op's execution plugs. RenderTexture is a class, so the change
 * lands on the texture object itself, and this node has no result plug.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(RenderTexture),
		typeof(VRTextureUsage)
	})]
	[GlyphNode("RenderTexture/VrUsage", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "VrUsage_Set")]
	public class GlyphRenderTextureVrUsage : GlyphOp
	{
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTexture>();
			if (vrUsageSocket.isItemActive)
			{
				local_vrUsage = vrUsageSocket.GetData<VRTextureUsage>();
			}
			// A null texture from the socket makes this assignment throw NullReferenceException.
			_refTarget.vrUsage = local_vrUsage;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "vrUsage\r\n\r\nIf this RenderTexture is a VR eye texture used in stereoscopic rendering, this property decides what special rendering occurs, if any.\r\n\r\n";
		}

		public RenderTexture _refTarget;

		[GlyphDataSocket(typeof(RenderTexture), true, "RenderTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public VRTextureUsage local_vrUsage;

		[GlyphDataSocket(typeof(VRTextureUsage), true, "vrUsage", "local_vrUsage", false, true, false)]
		public GlyphDataSocket vrUsageSocket;
	}
}
