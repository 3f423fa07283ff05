/*
 * Graph node that sets whether a render texture is scaled by dynamic resolution. Execute requires
 * the target socket, refreshes local_useDynamicScale from its socket only when that socket is
 * active, and writes the flag to the texture before base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] {typeof(RenderTexture ), typeof(bool )} )]
	[GlyphNode("RenderTexture/UseDynamicScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="UseDynamicScale_Set")]
	public class GlyphRenderTextureUseDynamicScale : GlyphOp
	{
		public RenderTexture _refTarget;
		[GlyphDataSocket(typeof(RenderTexture ), true, "RenderTexture", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Fallback flag. With the socket inactive, the last value read is written again, so a true
		// received once keeps being applied.
		public bool local_useDynamicScale;
		[GlyphDataSocket(typeof(bool ), true, "useDynamicScale", "local_useDynamicScale", false, true, false)]
		public GlyphDataSocket useDynamicScaleSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
    	{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTexture >();
			if (useDynamicScaleSocket.isItemActive)
			{
				local_useDynamicScale = useDynamicScaleSocket.GetData<bool >();
			}
			_refTarget.useDynamicScale = local_useDynamicScale;
			return base.Execute(addl);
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
