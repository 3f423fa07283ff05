/*
 * Sets the minimum move distance of a CharacterController when executed. Execute validates the
 * controller socket and resolves the controller. It takes the distance from the distance socket or
 * from local_minMoveDistance, assigns it, and returns the base Execute result.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CharacterController), typeof(float))]
	[GlyphNode("Physics/CharacterController/MinMoveDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinMoveDistance_Set")]
	public class GlyphCharacterControllerMinMoveDistance : GlyphOp
	{
		public CharacterController _refTarget;
		[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public float local_minMoveDistance;
		[GlyphDataSocket(typeof(float), true, "minMoveDistance", "local_minMoveDistance", false, true, false)]
		public GlyphDataSocket minMoveDistanceSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CharacterController>();
			// An unwired socket reuses local_minMoveDistance. If that field was never set, 0 is
			// written, which lets moves of any length through.
			if (minMoveDistanceSocket.isItemActive) local_minMoveDistance = minMoveDistanceSocket.GetData<float>();

			// Example: with 0.01 assigned, a Move of length 0.005 leaves the controller in place.
			_refTarget.minMoveDistance = local_minMoveDistance;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "minMoveDistance\r\n\r\nGets or sets the minimum move distance of the character controller.\r\n\r\n";
		}
	}
}
