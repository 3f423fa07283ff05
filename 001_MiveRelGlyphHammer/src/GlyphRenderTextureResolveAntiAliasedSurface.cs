/*
 * Graph node for the no-argument ResolveAntiAliasedSurface. Execute requires an active target
 * socket and throws GlyphInvalidDataException otherwise. It then calls the method on that texture
 * without a separate destination.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Shares the menu path RenderTexture/ResolveAntiAliasedSurface with the one-argument node; the
	/// functionSignature text tells the two apart.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] {typeof(RenderTexture )} )]
	[GlyphNode("RenderTexture/ResolveAntiAliasedSurface", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ResolveAntiAliasedSurface ()")]
	public class GlyphRenderTextureResolveAntiAliasedSurface : GlyphOp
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
			// This overload takes no destination. GlyphRenderTextureResolveAntiAliasedSurface_1 is
			// the node that passes a separate target texture.
			_refTarget.ResolveAntiAliasedSurface();
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return 
@"Void RenderTexture.ResolveAntiAliasedSurface()

Force an antialiased render texture to be resolved.

targetThe render texture to resolve into.  If set, the target render texture must have the same dimensions and format as the source.
";
		}
	}
}
