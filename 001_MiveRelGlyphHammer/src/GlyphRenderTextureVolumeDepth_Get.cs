/*
 * Graph node that reads a render texture's volume depth. volumeDepth_GetData, named by the plug
 * attribute, fetches the texture from the target socket on each call. It throws
 * GlyphInvalidDataException when that socket is inactive and otherwise returns volumeDepth boxed
 * as an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] {typeof(RenderTexture )} )]
	[GlyphSupportsSocket(new System.Type[] {typeof(int )} )]
	[GlyphNode("RenderTexture/VolumeDepth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="VolumeDepth_Get")]
	public class GlyphRenderTextureVolumeDepth_Get : GlyphNoOp
	{
		// Updated on each read as a side effect; it is never used to answer later calls.
		public RenderTexture _refTarget;
		[GlyphDataSocket(typeof(RenderTexture ), true, "RenderTexture", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(int ), "volumeDepth_GetData", true, "volumeDepth", false, false)]
		public GlyphDataPlug volumeDepthPlug;
		public object volumeDepth_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTexture >();
			return _refTarget.volumeDepth;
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
