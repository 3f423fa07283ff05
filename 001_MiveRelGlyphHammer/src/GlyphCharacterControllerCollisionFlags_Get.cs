/*
 * Reports which parts of a CharacterController's capsule touched something during its most recent
 * Move, as a CollisionFlags data plug. Reading the plug calls collisionFlags_GetData, which
 * resolves the controller afresh.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CharacterController))]
	[GlyphSupportsSocket(typeof(CollisionFlags))]
	[GlyphNode("Physics/CharacterController/CollisionFlags", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CollisionFlags_Get")]
	public class GlyphCharacterControllerCollisionFlags_Get : GlyphNoOp
	{
		public CharacterController _refTarget;
		[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(CollisionFlags), "collisionFlags_GetData", true, "collisionFlags", false, false)]
		public GlyphDataPlug collisionFlagsPlug;
		public object collisionFlags_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CharacterController>();
			// The enum is a bit set, so flags can combine; for example, Sides and Below are both
			// set while pushing against a wall on the ground. The value reflects the last Move
			// call, not the current moment.
			return _refTarget.collisionFlags;
		}

		public override string GetTooltip()
		{
			return "collisionFlags\r\n\r\nWhat part of the capsule collided with the environment during the last CharacterController.Move call.\r\n\r\n";
		}
	}
}
