/*
 * Turns on or off whether other rigidbodies and controllers collide with a CharacterController,
 * each time the node executes. The controller comes from the required priority socket. The flag
 * comes from its own socket when that socket is active, and otherwise from local_detectCollisions.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CharacterController), typeof(bool))]
	[GlyphNode("Physics/CharacterController/DetectCollisions", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DetectCollisions_Set")]
	public class GlyphCharacterControllerDetectCollisions : GlyphOp
	{
		public CharacterController _refTarget;
		[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// This fallback flag also keeps the last wired value, because each active read overwrites
		/// it.
		/// </summary>
		public bool local_detectCollisions;
		[GlyphDataSocket(typeof(bool), true, "detectCollisions", "local_detectCollisions", false, true, false)]
		public GlyphDataSocket detectCollisionsSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CharacterController>();
			// A bool field that was never assigned is false, so executing the node with no flag
			// wired switches detection off.
			if (detectCollisionsSocket.isItemActive) local_detectCollisions = detectCollisionsSocket.GetData<bool>();

			_refTarget.detectCollisions = local_detectCollisions;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "detectCollisions\r\n\r\nDetermines whether other rigidbodies or character controllers collide with this character controller (by default this is always enabled).\r\n\r\n";
		}
	}
}
