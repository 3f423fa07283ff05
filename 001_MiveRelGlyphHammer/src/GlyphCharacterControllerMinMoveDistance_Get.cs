/*
 * Returns a CharacterController's minimum move distance through a float data plug read on demand.
 * Each read resolves the controller again from the priority socket and stores it in _refTarget,
 * which later reads replace.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CharacterController))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("Physics/CharacterController/MinMoveDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinMoveDistance_Get")]
	public class GlyphCharacterControllerMinMoveDistance_Get : GlyphNoOp
	{
		public CharacterController _refTarget;
		[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "minMoveDistance_GetData", true, "minMoveDistance", false, false)]
		public GlyphDataPlug minMoveDistancePlug;
		/// <summary>
		/// Throws GlyphInvalidDataException when the controller socket is inactive, instead of
		/// returning 0.
		/// </summary>
		public object minMoveDistance_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CharacterController>();
			return _refTarget.minMoveDistance;
		}

		public override string GetTooltip()
		{
			return "minMoveDistance\r\n\r\nGets or sets the minimum move distance of the character controller.\r\n\r\n";
		}
	}
}
