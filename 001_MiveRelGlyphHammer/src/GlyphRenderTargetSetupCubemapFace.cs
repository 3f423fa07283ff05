/*
 * Writes a cubemap face into a RenderTargetSetup and exposes the updated setup through the result
 * plug. Execute throws GlyphInvalidDataException when _refTargetSocket is inactive. Otherwise it
 * reads the setup, takes a new face from cubemapFaceSocket only if that socket is active, stores
 * the face, and returns the GlyphOp base result.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[MiveRel.GlyphHammer.GlyphNode(
	"RenderTargetSetup/CubemapFace", 100, 100, 0, 8, 0, 20, 0,
	false, false, false, true, null,
	functionSignature = "CubemapFace_Set")]
	[MiveRel.GlyphHammer.GlyphSupportsPlug(
			typeof(UnityEngine.RenderTargetSetup), // input plug 0 - _refTarget
			typeof(UnityEngine.CubemapFace) // input plug 1 - cubemapFace
			)]
	public class GlyphRenderTargetSetupCubemapFace : GlyphOp
	{
		/// <summary>
		/// Being a struct, this holds the node's own setup value. ResultGetData returns it, so the
		/// result is current only after Execute has run.
		/// </summary>
		public UnityEngine.RenderTargetSetup   _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.RenderTargetSetup), true, "RenderTargetSetup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.RenderTargetSetup), "ResultGetData", true, "RenderTargetSetup")]
		public GlyphDataPlug result;
		/// <summary>
		/// Starts at the enum's zero value and afterwards holds the last fetched face. Execute
		/// assigns it even when cubemapFaceSocket is inactive, so an unconnected socket writes that
		/// leftover value.
		/// </summary>
		public UnityEngine.CubemapFace   local_cubemapFace;
		[GlyphDataSocket(typeof(UnityEngine.CubemapFace), true, "cubemapFace", "local_cubemapFace", false, true, false)]
		public GlyphDataSocket cubemapFaceSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// element validation for data plug _refTarget
			if (!_refTargetSocket.isItemActive)
			{
				// could not get _refTargetSocket data so break
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTargetSetup>();

			// element validation for data plug cubemapFace
			if (cubemapFaceSocket.isItemActive)
			{
				local_cubemapFace = cubemapFaceSocket.GetData<UnityEngine.CubemapFace>();
			}

			// start element Set
			_refTarget.cubemapFace = local_cubemapFace;
			// end element Set

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "cubemapFace\r\n\r\nCubemap face to render to.\r\n\r\n";
		}
	}
}
