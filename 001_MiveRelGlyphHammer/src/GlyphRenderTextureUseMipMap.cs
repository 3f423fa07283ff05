/*
 * Graph node that sets a render texture's useMipMap flag. Execute throws GlyphInvalidDataException
 * without an active target socket. Otherwise it refreshes local_useMipMap from its socket when
 * that socket is active and assigns the flag to the texture.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] {typeof(RenderTexture ), typeof(bool )} )]
	[GlyphNode("RenderTexture/UseMipMap", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="UseMipMap_Set")]
	public class GlyphRenderTextureUseMipMap : GlyphOp
	{
		public RenderTexture _refTarget;
		[GlyphDataSocket(typeof(RenderTexture ), true, "RenderTexture", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public bool local_useMipMap;
		[GlyphDataSocket(typeof(bool ), true, "useMipMap", "local_useMipMap", false, true, false)]
		public GlyphDataSocket useMipMapSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
    	{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTexture >();
			// Example: on one run the socket is active and delivers true, so the field becomes
			// true. On a later run with the socket inactive, true is assigned again.
			if (useMipMapSocket.isItemActive)
			{
				local_useMipMap = useMipMapSocket.GetData<bool >();
			}
			_refTarget.useMipMap = local_useMipMap;
			return base.Execute(addl);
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
