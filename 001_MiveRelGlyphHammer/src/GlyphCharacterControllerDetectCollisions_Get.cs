/*
 * Publishes, as a bool data plug, whether a CharacterController currently lets other rigidbodies
 * and controllers collide with it. detectCollisions_GetData runs on each read and looks up the
 * controller again, so a change made by the setter node shows on the next read.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CharacterController))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("Physics/CharacterController/DetectCollisions", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DetectCollisions_Get")]
	public class GlyphCharacterControllerDetectCollisions_Get : GlyphNoOp
	{
		public CharacterController _refTarget;
		[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(bool), "detectCollisions_GetData", true, "detectCollisions", false, false)]
		public GlyphDataPlug detectCollisionsPlug;
		/// <summary>
		/// Throws GlyphInvalidDataException instead of returning a default when no controller
		/// socket is active, so a reader never receives an invented false.
		/// </summary>
		public object detectCollisions_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CharacterController>();
			return _refTarget.detectCollisions;
		}

		public override string GetTooltip()
		{
			return "detectCollisions\r\n\r\nDetermines whether other rigidbodies or character controllers collide with this character controller (by default this is always enabled).\r\n\r\n";
		}
	}
}
