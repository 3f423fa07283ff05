/*
 * Graph node that passes a texture to the static RenderTexture.ReleaseTemporary. Unlike the
 * instance-method nodes, its texture socket is optional and it has no exception path.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] {typeof(RenderTexture )} )]
	[GlyphNode("RenderTexture/ReleaseTemporary", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ReleaseTemporary (temp)")]
	public class GlyphRenderTextureReleaseTemporary : GlyphOp
	{
		public RenderTexture local_temp;
		[GlyphDataSocket(typeof(RenderTexture ), true, "temp", null, false, true, false)]
		public GlyphDataSocket tempSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
    	{
			// When the socket is inactive, local_temp keeps whatever texture it last held, and
			// that texture is what gets passed.
			if (tempSocket.isItemActive)
			{
				local_temp = tempSocket.GetData<RenderTexture >();
			}
			RenderTexture.ReleaseTemporary(local_temp);
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return 
@"Void RenderTexture.ReleaseTemporary(RenderTexture temp)

Release a temporary texture allocated with GetTemporary.

temp
";
		}
	}
}
