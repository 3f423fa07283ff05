/*
 * Graph node that reads whether a render texture uses sRGB conversion. sRGB_GetData, named by the
 * plug attribute, fetches the texture from the target socket on every call and returns its sRGB
 * flag boxed. It throws GlyphInvalidDataException when that socket is inactive.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] {typeof(RenderTexture )} )]
	[GlyphSupportsSocket(new System.Type[] {typeof(bool )} )]
	[GlyphNode("RenderTexture/SRGB", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SRGB_Get")]
	public class GlyphRenderTextureSRGB_Get : GlyphNoOp
	{
		// Overwritten on each read; it only holds the texture seen most recently.
		public RenderTexture _refTarget;
		[GlyphDataSocket(typeof(RenderTexture ), true, "RenderTexture", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(bool ), "sRGB_GetData", true, "sRGB", false, false)]
		public GlyphDataPlug sRGBPlug;
		public object sRGB_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTexture >();
			return _refTarget.sRGB;
		}
		public override string GetTooltip()
		{
			return 
@"sRGB

Does this render texture use sRGB read/write conversions (Read Only).

";
		}
	}
}
