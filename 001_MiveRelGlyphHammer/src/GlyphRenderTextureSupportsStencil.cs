/*
 * Graph node that asks the static RenderTexture.SupportsStencil whether a texture has a stencil
 * buffer. It caches the answer in retValue for ResultGetData. The rt socket is optional, so no
 * exception is thrown when it is inactive.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] {typeof(RenderTexture )} )]
	[GlyphSupportsSocket(new System.Type[] {typeof(bool )} )]
	[GlyphNode("RenderTexture/SupportsStencil", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SupportsStencil (rt)")]
	public class GlyphRenderTextureSupportsStencil : GlyphOp
	{
		public RenderTexture local_rt;
		[GlyphDataSocket(typeof(RenderTexture ), true, "rt", null, false, true, false)]
		public GlyphDataSocket rtSocket;
		public bool retValue;
		[GlyphDataPlug(typeof(bool ), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
    	{
			// If the socket is inactive, local_rt keeps its previous value. When that value is
			// null, Unity's call checks the main screen instead of a texture.
			if (rtSocket.isItemActive)
			{
				local_rt = rtSocket.GetData<RenderTexture >();
			}
			retValue = RenderTexture.SupportsStencil(local_rt);
			return base.Execute(addl);
		}
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip()
		{
			return 
@"Bool RenderTexture.SupportsStencil(RenderTexture rt)

Does a RenderTexture have stencil buffer?

rtRender texture, or null for main screen.
";
		}
	}
}
