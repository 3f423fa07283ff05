/*
 * Exposes a CharacterController's current center as a Vector3 data plug. The node has no execution
 * body of its own; center_GetData runs whenever the plug is read and resolves the controller again
 * each time.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CharacterController))]
	[GlyphSupportsSocket(typeof(Vector3))]
	[GlyphNode("Physics/CharacterController/Center", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Center_Get")]
	public class GlyphCharacterControllerCenter_Get : GlyphNoOp
	{
		public CharacterController _refTarget;
		[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(Vector3), "center_GetData", true, "center", false, false)]
		public GlyphDataPlug centerPlug;
		/// <summary>
		/// Throws GlyphInvalidDataException if the controller socket is inactive. The returned
		/// Vector3 is a struct copy boxed as object, so changing it does not move the capsule.
		/// </summary>
		public object center_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CharacterController>();
			return _refTarget.center;
		}

		public override string GetTooltip()
		{
			return "center\r\n\r\nThe center of the character's capsule relative to the transform's position.\r\n\r\n";
		}
	}
}
