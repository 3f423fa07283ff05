/*
 * Outputs the TextureFormat of the cubemap on the target socket, read on demand each time
 * format_GetData is called rather than during execution.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Cubemap/Format", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="Format_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Cubemap))]
	[GlyphSupportsSocket(typeof(UnityEngine.TextureFormat))]
	public class GlyphCubemapFormat_Get : GlyphNoOp
	{
		public UnityEngine.Cubemap _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Cubemap), true, "Cubemap", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(UnityEngine.TextureFormat), "format_GetData", true, "format", false, false)]
		public GlyphDataPlug formatPlug;

		public object format_GetData()
		{
			// With no active target this throws rather than returning a default format.
			if( _refTargetSocket.isItemActive == false ) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Cubemap>();
			// The enum is returned boxed as object, matching the return type of the getter the
			// data plug names.
			return _refTarget.format;
		}

		public override string GetTooltip()
		{
			return "format\r\n\r\nThe format of the pixel data in the texture (Read Only).\r\n\r\n";
		}
	}
}
