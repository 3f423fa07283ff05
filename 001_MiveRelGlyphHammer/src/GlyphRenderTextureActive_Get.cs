/*
 * Exposes the current static RenderTexture.active as a data plug with no inputs, read fresh on
 * each active_GetData call.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[MiveRel.GlyphHammer.GlyphNode(
	"RenderTexture/Active", 100, 100, 0, 8, 0, 20, 0,
	false, false, false, true, null,
	functionSignature = "Active_Get")]
	[MiveRel.GlyphHammer.GlyphSupportsSocket(
			typeof(UnityEngine.RenderTexture)
			)]
	public class GlyphRenderTextureActive_Get : GlyphNoOp
	{
		/// <summary>
		/// active_GetData is named here as a string and must keep that name.
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.RenderTexture), "active_GetData", true, "active", false, false)]
		public GlyphDataPlug activePlug;

		public object active_GetData(){
			return UnityEngine.RenderTexture.active; 
		}

		public override string GetTooltip()
		{
			return "active\r\n\r\nCurrently active render texture.\r\n\r\n";
		}
	}
}
