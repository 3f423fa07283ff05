/*
 * Exposes a CharacterController's skin width as a float data plug. skinWidth_GetData is called
 * when the plug is read; it looks up the controller again and returns the live value rather than a
 * stored copy.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CharacterController))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("Physics/CharacterController/SkinWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SkinWidth_Get")]
	public class GlyphCharacterControllerSkinWidth_Get : GlyphNoOp
	{
		public CharacterController _refTarget;
		[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "skinWidth_GetData", true, "skinWidth", false, false)]
		public GlyphDataPlug skinWidthPlug;
		/// <summary>
		/// Throws GlyphInvalidDataException when the controller socket is inactive; otherwise the
		/// float is returned boxed as object.
		/// </summary>
		public object skinWidth_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CharacterController>();
			return _refTarget.skinWidth;
		}

		public override string GetTooltip()
		{
			return "skinWidth\r\n\r\nThe character's collision skin width.\r\n\r\n";
		}
	}
}
