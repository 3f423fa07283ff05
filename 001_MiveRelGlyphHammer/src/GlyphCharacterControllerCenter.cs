/*
 * Sets the center of a CharacterController's capsule from a Vector3 each time the node executes.
 * Execute requires an active controller socket and throws GlyphInvalidDataException otherwise. It
 * then takes the center from its optional socket, assigns it, and returns the base Execute result.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CharacterController), typeof(Vector3))]
	[GlyphNode("Physics/CharacterController/Center", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Center_Set")]
	public class GlyphCharacterControllerCenter : GlyphOp
	{
		public CharacterController _refTarget;
		[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public Vector3 local_center;
		[GlyphDataSocket(typeof(Vector3), true, "center", "local_center", false, true, false)]
		public GlyphDataSocket centerSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CharacterController>();
			// Without an active center socket, the stored local_center is reused. An unassigned
			// field is Vector3.zero, which places the capsule center on the transform's position.
			if (centerSocket.isItemActive) local_center = centerSocket.GetData<Vector3>();

			_refTarget.center = local_center;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "center\r\n\r\nThe center of the character's capsule relative to the transform's position.\r\n\r\n";
		}
	}
}
