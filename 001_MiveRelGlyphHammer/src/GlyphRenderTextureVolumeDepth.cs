/*
 * Graph node that sets the volume depth of a render texture. Execute requires the target socket.
 * It takes local_volumeDepth from its socket when that socket is active, otherwise keeps the
 * stored value, and assigns it to the texture's volumeDepth.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] {typeof(RenderTexture ), typeof(int )} )]
	[GlyphNode("RenderTexture/VolumeDepth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="VolumeDepth_Set")]
	public class GlyphRenderTextureVolumeDepth : GlyphOp
	{
		public RenderTexture _refTarget;
		[GlyphDataSocket(typeof(RenderTexture ), true, "RenderTexture", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Passed to the texture without any check here, so the only range rules are those
		// RenderTexture.volumeDepth enforces. The last value read is reused when the socket is
		// inactive.
		public int local_volumeDepth;
		[GlyphDataSocket(typeof(int ), true, "volumeDepth", "local_volumeDepth", false, true, false)]
		public GlyphDataSocket volumeDepthSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
    	{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTexture >();
			if (volumeDepthSocket.isItemActive)
			{
				local_volumeDepth = volumeDepthSocket.GetData<int >();
			}
			_refTarget.volumeDepth = local_volumeDepth;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return 
@"volumeDepth

Volume extent of a 3D render texture or number of slices of array texture.

";
		}
	}
}
