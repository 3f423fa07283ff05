/*
 * Graph node that reads a render texture's useDynamicScale flag on demand through
 * useDynamicScale_GetData, the method the plug attribute names. It has no Execute override and
 * fetches the texture again at each call. It throws GlyphInvalidDataException when the target
 * socket is inactive.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] {typeof(RenderTexture )} )]
	[GlyphSupportsSocket(new System.Type[] {typeof(bool )} )]
	[GlyphNode("RenderTexture/UseDynamicScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="UseDynamicScale_Get")]
	public class GlyphRenderTextureUseDynamicScale_Get : GlyphNoOp
	{
		public RenderTexture _refTarget;
		[GlyphDataSocket(typeof(RenderTexture ), true, "RenderTexture", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(bool ), "useDynamicScale_GetData", true, "useDynamicScale", false, false)]
		public GlyphDataPlug useDynamicScalePlug;
		public object useDynamicScale_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTexture >();
			// Returned boxed as object, so callers unbox it as bool.
			return _refTarget.useDynamicScale;
		}
		public override string GetTooltip()
		{
			return 
@"useDynamicScale

Is the render texture marked to be scaled by the Dynamic Resolution system.

";
		}
	}
}
