/*
 * Reports an AreaEffector2D's useGlobalAngle flag. useGlobalAngle_GetData, named in the plug
 * attribute, gets the target from the required socket and returns the bool boxed as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(AreaEffector2D))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("Physics/AreaEffector2D/UseGlobalAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UseGlobalAngle_Get")]
	public class GlyphAreaEffector2DUseGlobalAngle_Get : GlyphNoOp
	{
		public UnityEngine.AreaEffector2D _refTarget;
		[GlyphDataSocket(typeof(AreaEffector2D), true, "AreaEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(bool), "useGlobalAngle_GetData", true, "useGlobalAngle", false, false)]
		public GlyphDataPlug useGlobalAnglePlug;


		#region Get / Set / Callback

		public object useGlobalAngle_GetData()
		{
			// An inactive target socket throws GlyphInvalidDataException with that socket, so no
			// false value is returned when the effector is missing.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AreaEffector2D>();

			return _refTarget.useGlobalAngle;
		}

		#endregion

		public override string GetTooltip()
		{
			return @"useGlobalAngle

Should the forceAngle use global space?

";
		}
	}
}
