/*
 * Reads the radius of a CharacterController's capsule through a float data plug evaluated on each
 * read. Its node path matches the radius setter; the two are told apart by the Radius_Get
 * signature.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CharacterController))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("Physics/CharacterController/Radius", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Radius_Get")]
	public class GlyphCharacterControllerRadius_Get : GlyphNoOp
	{
		public CharacterController _refTarget;
		[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "radius_GetData", true, "radius", false, false)]
		public GlyphDataPlug radiusPlug;
		/// <summary>
		/// Resolves the controller on every call, so the result follows whichever controller is
		/// wired at the time.
		/// </summary>
		public object radius_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CharacterController>();
			return _refTarget.radius;
		}

		public override string GetTooltip()
		{
			return "radius\r\n\r\nThe radius of the character's capsule.\r\n\r\n";
		}
	}
}
