/*
 * Supplies RenderTargetBlendState.Default as a graph data output with no inputs. Default_GetData
 * returns it on every pull and caches nothing.
 */
using UnityEngine.Experimental.Rendering;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState))]
	[GlyphNodeAttribute("RenderTargetBlendState/Default", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Default_Get")]
	public class GlyphRenderTargetBlendStateDefault_Get : GlyphNoOp
	{
		/// <summary>
		/// The string argument must match the name of the Default_GetData method.
		/// </summary>
		[GlyphDataPlugAttribute(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), "Default_GetData", true, "Default", false, false)]
		public GlyphDataPlug DefaultPlug;

		public object Default_GetData()
		{
			return UnityEngine.Experimental.Rendering.RenderTargetBlendState.Default;
		}

		public override string GetTooltip()
		{
			return "Default\r\n\r\nDefault values for the blend state.\r\n\r\n";
		}
	}
}
