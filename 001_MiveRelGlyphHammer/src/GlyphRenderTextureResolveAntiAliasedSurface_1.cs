/*
 * Graph node that resolves an antialiased render texture into another texture. Execute requires
 * the source from the target socket. It takes the destination from targetSocket when that socket
 * is active, otherwise keeps local_target, and calls ResolveAntiAliasedSurface on the source with
 * it.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] {typeof(RenderTexture ), typeof(RenderTexture )} )]
	[GlyphNode("RenderTexture/ResolveAntiAliasedSurface", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ResolveAntiAliasedSurface (target)")]
	public class GlyphRenderTextureResolveAntiAliasedSurface_1 : GlyphOp
	{
		public RenderTexture _refTarget;
		[GlyphDataSocket(typeof(RenderTexture ), true, "RenderTexture", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// The destination texture, which may differ from the source. An inactive socket leaves the
		// previously stored destination in place.
		public RenderTexture local_target;
		[GlyphDataSocket(typeof(RenderTexture ), true, "target", null, false, true, false)]
		public GlyphDataSocket targetSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
    	{
			// Only the source is checked; the destination has no exception path.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTexture >();
			if (targetSocket.isItemActive)
			{
				local_target = targetSocket.GetData<RenderTexture >();
			}
			_refTarget.ResolveAntiAliasedSurface(local_target);
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return 
@"Void RenderTexture.ResolveAntiAliasedSurface(RenderTexture target)

Force an antialiased render texture to be resolved.

targetThe render texture to resolve into.  If set, the target render texture must have the same dimensions and format as the source.
";
		}
	}
}
