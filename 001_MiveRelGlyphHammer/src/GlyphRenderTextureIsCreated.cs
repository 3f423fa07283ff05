/*
 * Graph node that asks whether a render texture has been created. Execute requires the target
 * socket, calls IsCreated on the texture, and caches the answer in retValue. ResultGetData returns
 * that cached answer to readers of the result plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] {typeof(RenderTexture )} )]
	[GlyphSupportsSocket(new System.Type[] {typeof(bool )} )]
	[GlyphNode("RenderTexture/IsCreated", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="IsCreated ()")]
	public class GlyphRenderTextureIsCreated : GlyphOp
	{
		public RenderTexture _refTarget;
		[GlyphDataSocket(typeof(RenderTexture ), true, "RenderTexture", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Holds the answer from the last Execute, not a live check. If a texture is created or
		// released afterwards, this value does not reflect it until Execute runs again.
		public bool retValue;
		[GlyphDataPlug(typeof(bool ), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
    	{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTexture >();
			retValue = _refTarget.IsCreated();
			return base.Execute(addl);
		}
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip()
		{
			return 
@"Bool RenderTexture.IsCreated()

Is the render texture actually created?

";
		}
	}
}
