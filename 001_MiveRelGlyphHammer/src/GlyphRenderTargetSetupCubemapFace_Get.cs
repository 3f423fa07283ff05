/*
 * Reads the cubemapFace of a RenderTargetSetup each time its plug is queried. The class adds no
 * Execute logic; cubemapFace_GetData does all the work. On each call it fetches the setup from the
 * required socket and throws GlyphInvalidDataException if that socket is inactive.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[MiveRel.GlyphHammer.GlyphNode(
	"RenderTargetSetup/CubemapFace", 100, 100, 0, 8, 0, 20, 0,
	false, false, false, true, null,
	functionSignature = "CubemapFace_Get")]
	[MiveRel.GlyphHammer.GlyphSupportsPlug(
			typeof(UnityEngine.RenderTargetSetup) // input plug 0 - _refTarget
			)]
	[MiveRel.GlyphHammer.GlyphSupportsSocket(
			typeof(UnityEngine.CubemapFace)
			)]
	public class GlyphRenderTargetSetupCubemapFace_Get : GlyphNoOp
	{
		/// <summary>
		/// Refilled on every cubemapFace_GetData call and never read before that, so it only holds
		/// the last setup seen.
		/// </summary>
		public UnityEngine.RenderTargetSetup   _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.RenderTargetSetup), true, "RenderTargetSetup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// The second argument names cubemapFace_GetData as a string and has to match that method.
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.CubemapFace), "cubemapFace_GetData", true, "cubemapFace", false, false)]
		public GlyphDataPlug cubemapFacePlug;

		public object cubemapFace_GetData(){
			// element validation for data plug _refTarget
			if (!_refTargetSocket.isItemActive)
			{
				// could not get _refTargetSocket data so break
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTargetSetup>();


			// start element Get
			return _refTarget.cubemapFace;
			// end element Get
		}

		public override string GetTooltip()
		{
			return "cubemapFace\r\n\r\nCubemap face to render to.\r\n\r\n";
		}
	}
}
