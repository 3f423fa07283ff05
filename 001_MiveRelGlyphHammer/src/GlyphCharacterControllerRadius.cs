/*
 * Writes the radius of a CharacterController's capsule when executed. The controller socket must
 * be active, or GlyphInvalidDataException is thrown before any value is read. The radius is then
 * taken from its socket or from local_radius, assigned, and Execute returns the base class result.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CharacterController), typeof(float))]
	[GlyphNode("Physics/CharacterController/Radius", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Radius_Set")]
	public class GlyphCharacterControllerRadius : GlyphOp
	{
		public CharacterController _refTarget;
		[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public float local_radius;
		[GlyphDataSocket(typeof(float), true, "radius", "local_radius", false, true, false)]
		public GlyphDataSocket radiusSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CharacterController>();
			// With the socket inactive, the last value in local_radius is written again, or 0 if
			// the field was never assigned.
			if (radiusSocket.isItemActive) local_radius = radiusSocket.GetData<float>();

			_refTarget.radius = local_radius;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "radius\r\n\r\nThe radius of the character's capsule.\r\n\r\n";
		}
	}
}
