/*
 * Node that sets doubleBuffered on a CustomRenderTexture. Execute throws GlyphInvalidDataException
 * when the target socket is inactive. Otherwise it loads the target into _refTarget, takes the
 * flag from its socket if active, writes the local flag to the target and returns the base Execute
 * result.
 */
using System;
using System.Linq;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// doubleBuffered
	/// </summary>
	[GlyphSupportsPlug(typeof(CustomRenderTexture), typeof(bool))]
	[GlyphNode("CustomRenderTexture/DoubleBuffered", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="DoubleBuffered_Set")]
	public class GlyphCustomRenderTextureDoubleBuffered : GlyphOp
	{
        public CustomRenderTexture _refTarget;
		[GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Persists between runs. If its socket is never active, the node writes false and turns
		/// double buffering off.
		/// </summary>
		public bool local_doubleBuffered;
		[GlyphDataSocket(typeof(bool), true, "doubleBuffered", "local_doubleBuffered") ]
		public GlyphDataSocket doubleBufferedSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
        	// _refTarget is overwritten on every run, so its earlier value never reaches the
        	// assignment below.
        	_refTarget = _refTargetSocket.GetData<CustomRenderTexture>();
        	if(doubleBufferedSocket.isItemActive) {
        		local_doubleBuffered = doubleBufferedSocket.GetData<bool>();
        	}
        	_refTarget.doubleBuffered = local_doubleBuffered;

        	return base.Execute(addl);
        }

        public override string GetTooltip()
        {
        	return "doubleBuffered\r\n\r\nIf true, the Custom Render Texture is double buffered so that you can access it during its own update. otherwise the Custom Render Texture will be not be double buffered.\r\n\r\n";
        }
	}
}
