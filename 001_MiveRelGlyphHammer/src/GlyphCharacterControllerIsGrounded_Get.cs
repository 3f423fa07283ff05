/*
 * Offers a bool data plug telling whether a CharacterController was touching the ground during its
 * last move. The property is read-only on the controller and changes only when the controller is
 * moved.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CharacterController))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("Physics/CharacterController/IsGrounded", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsGrounded_Get")]
	public class GlyphCharacterControllerIsGrounded_Get : GlyphNoOp
	{
		public CharacterController _refTarget;
		[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(bool), "isGrounded_GetData", true, "isGrounded", false, false)]
		public GlyphDataPlug isGroundedPlug;
		public object isGrounded_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CharacterController>();
			// Reflects the last Move or SimpleMove, so reading it before the next move returns the
			// previous move's result.
			return _refTarget.isGrounded;
		}

		public override string GetTooltip()
		{
			return "isGrounded\r\n\r\nWas the CharacterController touching the ground during the last move?\r\n\r\n";
		}
	}
}
