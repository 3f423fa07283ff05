/*
 * Graph node that calls Release on the render texture from its required target socket. It throws
 * GlyphInvalidDataException when that socket is inactive and otherwise continues with
 * base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] {typeof(RenderTexture )} )]
	[GlyphNode("RenderTexture/Release", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Release ()")]
	public class GlyphRenderTextureRelease : GlyphOp
	{
		// Keeps the texture from the last run; after Release it is only overwritten on the next
		// run, never cleared.
		public RenderTexture _refTarget;
		[GlyphDataSocket(typeof(RenderTexture ), true, "RenderTexture", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
    	{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTexture >();
			_refTarget.Release();
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return 
@"Void RenderTexture.Release()

Releases the RenderTexture.

";
		}
	}
}
