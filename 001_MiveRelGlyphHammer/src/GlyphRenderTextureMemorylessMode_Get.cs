/*
 * Graph node that reports a render texture's memoryless mode on demand. memorylessMode_GetData,
 * named by the plug attribute, reads the target socket at each call. It throws
 * GlyphInvalidDataException if that socket is inactive and otherwise returns the mode as a boxed
 * enum.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] {typeof(RenderTexture )} )]
	[GlyphSupportsSocket(new System.Type[] {typeof(RenderTextureMemoryless )} )]
	[GlyphNode("RenderTexture/MemorylessMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="MemorylessMode_Get")]
	public class GlyphRenderTextureMemorylessMode_Get : GlyphNoOp
	{
		public RenderTexture _refTarget;
		[GlyphDataSocket(typeof(RenderTexture ), true, "RenderTexture", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(RenderTextureMemoryless ), "memorylessMode_GetData", true, "memorylessMode", false, false)]
		public GlyphDataPlug memorylessModePlug;
		public object memorylessMode_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// Reading the socket again on each call means the value follows whatever texture is
			// connected now, not one cached earlier.
			_refTarget = _refTargetSocket.GetData<RenderTexture >();
			return _refTarget.memorylessMode;
		}
		public override string GetTooltip()
		{
			return 
@"memorylessMode

The render texture memoryless mode property.

";
		}
	}
}
