/*
 * Node that triggers initialization of a CustomRenderTexture supplied through its target socket.
 * Execute throws GlyphInvalidDataException when that socket is inactive. Otherwise it loads the
 * target into _refTarget, calls Initialize and returns the base Execute result.
 */
using System;
using System.Linq;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CustomRenderTexture))]
	[GlyphNode("CustomRenderTexture/Initialize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="Initialize ()")]
	public class GlyphCustomRenderTextureInitialize : GlyphOp
	{
        public CustomRenderTexture _refTarget;
		[GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
        	_refTarget = _refTargetSocket.GetData<CustomRenderTexture>();
        	// Initialize acts on the texture as it stands at this moment, so the nodes that set
        	// its initialization source, color, texture or material must run before this one for
        	// their values to apply.
        	_refTarget.Initialize();

			return base.Execute(addl);
        }

        public override string GetTooltip()
        {
        	return "Void CustomRenderTexture.Initialize()\r\n\r\nTriggers an initialization of the Custom Render Texture.\r\n\r\n";
        }
	}
}
