/*
 * Graph node that reads a render texture's height on demand. It has no Execute override. The
 * height plug's attribute names height_GetData, which pulls the texture from the target socket at
 * each call and returns its height boxed as an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] {typeof(RenderTexture )} )]
	[GlyphSupportsSocket(new System.Type[] {typeof(int )} )]
	[GlyphNode("RenderTexture/Height", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Height_Get")]
	public class GlyphRenderTextureHeight_Get : GlyphNoOp
	{
		public RenderTexture _refTarget;
		[GlyphDataSocket(typeof(RenderTexture ), true, "RenderTexture", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(int ), "height_GetData", true, "height", false, false)]
		public GlyphDataPlug heightPlug;
		public object height_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTexture >();
			return _refTarget.height;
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
