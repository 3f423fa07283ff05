/*
 * Graph node that sets a render texture's memoryless mode. Execute requires the target socket,
 * updates local_memorylessMode from its socket only when that socket is active, and writes the
 * field to the texture.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] {typeof(RenderTexture ), typeof(RenderTextureMemoryless )} )]
	[GlyphNode("RenderTexture/MemorylessMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="MemorylessMode_Set")]
	public class GlyphRenderTextureMemorylessMode : GlyphOp
	{
		public RenderTexture _refTarget;
		[GlyphDataSocket(typeof(RenderTexture ), true, "RenderTexture", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Fallback value used when its socket is inactive. It keeps the last mode read, so a node
		// that once received a mode reapplies it on later runs even after the socket goes
		// inactive.
		public RenderTextureMemoryless local_memorylessMode;
		[GlyphDataSocket(typeof(RenderTextureMemoryless ), true, "memorylessMode", "local_memorylessMode", false, true, false)]
		public GlyphDataSocket memorylessModeSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
    	{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTexture >();
			if (memorylessModeSocket.isItemActive)
			{
				local_memorylessMode = memorylessModeSocket.GetData<RenderTextureMemoryless >();
			}
			_refTarget.memorylessMode = local_memorylessMode;
			return base.Execute(addl);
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
