/*
 * Graph node that sets a render texture's height. Execute requires an active target socket. It
 * takes the height from its socket when that socket is active, otherwise keeps the stored
 * local_height, then assigns the value to the texture.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] {typeof(RenderTexture ), typeof(int )} )]
	[GlyphNode("RenderTexture/Height", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Height_Set")]
	public class GlyphRenderTextureHeight : GlyphOp
	{
		public RenderTexture _refTarget;
		[GlyphDataSocket(typeof(RenderTexture ), true, "RenderTexture", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public int local_height;
		[GlyphDataSocket(typeof(int ), true, "height", "local_height", false, true, false)]
		public GlyphDataSocket heightSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
    	{
			// The target is mandatory: without it the node throws before reading or writing
			// anything. The height socket, by contrast, has a fallback value.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTexture >();
			if (heightSocket.isItemActive)
			{
				local_height = heightSocket.GetData<int >();
			}
			_refTarget.height = local_height;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return 
@"height

The height of the render texture in pixels.

";
		}
	}
}
