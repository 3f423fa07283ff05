/*
 * Sets the mip level a RenderTargetSetup renders to and exposes the updated setup on the result
 * plug. Execute requires an active _refTargetSocket and refreshes local_mipLevel only when
 * mipLevelSocket is active. It then assigns the level and returns the GlyphOp base result.
 * ResultGetData returns the field that Execute modified.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[MiveRel.GlyphHammer.GlyphNode(
	"RenderTargetSetup/MipLevel", 100, 100, 0, 8, 0, 20, 0,
	false, false, false, true, null,
	functionSignature = "MipLevel_Set")]
	[MiveRel.GlyphHammer.GlyphSupportsPlug(
			typeof(UnityEngine.RenderTargetSetup), // input plug 0 - _refTarget
			typeof(int) // input plug 1 - mipLevel
			)]
	public class GlyphRenderTargetSetupMipLevel : GlyphOp
	{
		/// <summary>
		/// A struct owned by this node, so upstream setups keep their mipLevel, and only
		/// ResultGetData carries the change on.
		/// </summary>
		public UnityEngine.RenderTargetSetup   _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.RenderTargetSetup), true, "RenderTargetSetup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.RenderTargetSetup), "ResultGetData", true, "RenderTargetSetup")]
		public GlyphDataPlug result;
		/// <summary>
		/// Defaults to 0 and otherwise keeps the last fetched level. With mipLevelSocket inactive,
		/// Execute writes that value unchecked.
		/// </summary>
		public int   local_mipLevel;
		[GlyphDataSocket(typeof(int), true, "mipLevel", "local_mipLevel", false, true, false)]
		public GlyphDataSocket mipLevelSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// element validation for data plug _refTarget
			if (!_refTargetSocket.isItemActive)
			{
				// could not get _refTargetSocket data so break
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTargetSetup>();

			// element validation for data plug mipLevel
			if (mipLevelSocket.isItemActive)
			{
				local_mipLevel = mipLevelSocket.GetData<int>();
			}

			// start element Set
			_refTarget.mipLevel = local_mipLevel;
			// end element Set

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "mipLevel\r\n\r\nMip Level to render to.\r\n\r\n";
		}
	}
}
