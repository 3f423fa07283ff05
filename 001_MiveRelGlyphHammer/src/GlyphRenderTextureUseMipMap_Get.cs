/*
 * Graph node that reads a render texture's useMipMap flag on demand. useMipMap_GetData, named by
 * the plug attribute, takes the texture from the required target socket at every call and returns
 * the flag boxed as an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] {typeof(RenderTexture )} )]
	[GlyphSupportsSocket(new System.Type[] {typeof(bool )} )]
	[GlyphNode("RenderTexture/UseMipMap", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="UseMipMap_Get")]
	public class GlyphRenderTextureUseMipMap_Get : GlyphNoOp
	{
		public RenderTexture _refTarget;
		[GlyphDataSocket(typeof(RenderTexture ), true, "RenderTexture", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(bool ), "useMipMap_GetData", true, "useMipMap", false, false)]
		public GlyphDataPlug useMipMapPlug;
		public object useMipMap_GetData()
		{
			// No result is cached, so a missing texture surfaces as an exception on each read.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTexture >();
			return _refTarget.useMipMap;
		}
		public override string GetTooltip()
		{
			return 
@"useMipMap

Render texture has mipmaps when this flag is set.

";
		}
	}
}
