/*
 * Writes an EffectorSelection2D choice into an AreaEffector2D's forceTarget when executed, then
 * returns the base op's Execute result. The target socket is required. The selection comes from
 * forceTargetSocket when it is active, otherwise from local_forceTarget.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(AreaEffector2D), typeof(EffectorSelection2D))]
	[GlyphNode("Physics/AreaEffector2D/ForceTarget", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ForceTarget_Set")]
	public class GlyphAreaEffector2DForceTarget : GlyphOp
	{
		public UnityEngine.AreaEffector2D _refTarget;
		[GlyphDataSocket(typeof(AreaEffector2D), true, "AreaEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Holds the last selection read. Until a socket supplies one, it is the enum's default
		/// value, which is what an unconnected first run writes.
		/// </summary>
		public EffectorSelection2D local_forceTarget;
		[GlyphDataSocket(typeof(EffectorSelection2D), true, "forceTarget", "local_forceTarget", false, true, false)]
		public GlyphDataSocket forceTargetSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AreaEffector2D>();

			if (forceTargetSocket.isItemActive)
			{
				local_forceTarget = forceTargetSocket.GetData<EffectorSelection2D>();
			}

			_refTarget.forceTarget = local_forceTarget;


			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"forceTarget

The target for where the effector applies any force.

";
		}
	}
}
