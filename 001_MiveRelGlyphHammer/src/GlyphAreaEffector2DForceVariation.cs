/*
 * Sets an AreaEffector2D's forceVariation on execution, then returns what the base op's Execute
 * returns. The effector comes from a required socket, and GlyphInvalidDataException is thrown when
 * that socket is inactive. The float comes from forceVariationSocket or, if unconnected, from
 * local_forceVariation.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(AreaEffector2D), typeof(float))]
	[GlyphNode("Physics/AreaEffector2D/ForceVariation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ForceVariation_Set")]
	public class GlyphAreaEffector2DForceVariation : GlyphOp
	{
		public UnityEngine.AreaEffector2D _refTarget;
		[GlyphDataSocket(typeof(AreaEffector2D), true, "AreaEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public float local_forceVariation;
		[GlyphDataSocket(typeof(float), true, "forceVariation", "local_forceVariation", false, true, false)]
		public GlyphDataSocket forceVariationSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AreaEffector2D>();

			// Skipping the read when the socket is inactive keeps the previous
			// local_forceVariation rather than resetting it to 0. For example, 2 from an earlier
			// run is written again.
			if (forceVariationSocket.isItemActive)
			{
				local_forceVariation = forceVariationSocket.GetData<float>();
			}

			_refTarget.forceVariation = local_forceVariation;


			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"forceVariation

The variation of the magnitude of the force to be applied.

";
		}
	}
}
