/*
 * Sets the static RenderTexture.active from a node graph. There is no target object and no result
 * plug, because the property is global.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[MiveRel.GlyphHammer.GlyphNode(
	"RenderTexture/Active", 100, 100, 0, 8, 0, 20, 0,
	false, false, false, true, null,
	functionSignature = "Active_Set")]
	[MiveRel.GlyphHammer.GlyphSupportsPlug(
			typeof(UnityEngine.RenderTexture) // input plug 0 - active
			)]
	public class GlyphRenderTextureActive : GlyphOp
	{
		/// <summary>
		/// When activeSocket is inactive, Execute still assigns this field, so it reapplies the
		/// last fetched texture, or null if none was ever fetched.
		/// </summary>
		public UnityEngine.RenderTexture   local_active;
		[GlyphDataSocket(typeof(UnityEngine.RenderTexture), true, "active", null, false, true, false)]
		public GlyphDataSocket activeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// element validation for data plug active
			if (activeSocket.isItemActive)
			{
				local_active = activeSocket.GetData<UnityEngine.RenderTexture>();
			}

			// start element Set
			UnityEngine.RenderTexture.active = local_active;
			// end element Set

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "active\r\n\r\nCurrently active render texture.\r\n\r\n";
		}
	}
}
