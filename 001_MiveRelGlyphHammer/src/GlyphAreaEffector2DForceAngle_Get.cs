/*
 * Output node that reports an AreaEffector2D's forceAngle. forceAngle_GetData, the method named in
 * the plug attribute, gets the target through the required socket and returns the float boxed as
 * object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(AreaEffector2D))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("Physics/AreaEffector2D/ForceAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ForceAngle_Get")]
	public class GlyphAreaEffector2DForceAngle_Get : GlyphNoOp
	{
		public UnityEngine.AreaEffector2D _refTarget;
		[GlyphDataSocket(typeof(AreaEffector2D), true, "AreaEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), "forceAngle_GetData", true, "forceAngle", false, false)]
		public GlyphDataPlug forceAnglePlug;


		#region Get / Set / Callback

		public object forceAngle_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// Resolved again on each call, so the next read uses whatever effector the socket then
			// supplies. An inactive socket throws before this point.
			_refTarget = _refTargetSocket.GetData<AreaEffector2D>();

			return _refTarget.forceAngle;
		}

		#endregion

		public override string GetTooltip()
		{
			return @"forceAngle

The angle of the force to be applied.

";
		}
	}
}
