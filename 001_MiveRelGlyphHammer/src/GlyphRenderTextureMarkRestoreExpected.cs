/*
 * Graph node that calls MarkRestoreExpected on the render texture from its target socket. Execute
 * throws GlyphInvalidDataException if that socket is inactive, so the call and base.Execute happen
 * only with a connected texture.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] {typeof(RenderTexture )} )]
	[GlyphNode("RenderTexture/MarkRestoreExpected", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="MarkRestoreExpected ()")]
	public class GlyphRenderTextureMarkRestoreExpected : GlyphOp
	{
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
			// No result is produced; the node only acts on the texture and then continues through
			// base.Execute.
			_refTarget.MarkRestoreExpected();
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return 
@"Void RenderTexture.MarkRestoreExpected()

Indicate that there's a RenderTexture restore operation expected.

";
		}
	}
}
