/*
 * Reads a CharacterController's slope limit, in degrees, through a float data plug. Each read of
 * the plug calls slopeLimit_GetData, which resolves the controller from its priority socket and
 * returns the current limit.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CharacterController))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("Physics/CharacterController/SlopeLimit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SlopeLimit_Get")]
	public class GlyphCharacterControllerSlopeLimit_Get : GlyphNoOp
	{
		public CharacterController _refTarget;
		[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "slopeLimit_GetData", true, "slopeLimit", false, false)]
		public GlyphDataPlug slopeLimitPlug;
		/// <summary>
		/// Throws GlyphInvalidDataException when no controller socket is active.
		/// </summary>
		public object slopeLimit_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CharacterController>();
			// The value is an angle in degrees; for example, 45 means the controller does not
			// climb slopes steeper than 45 degrees.
			return _refTarget.slopeLimit;
		}

		public override string GetTooltip()
		{
			return "slopeLimit\r\n\r\nThe character controllers slope limit in degrees.\r\n\r\n";
		}
	}
}
