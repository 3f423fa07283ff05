/*
 * Sets an AreaEffector2D's forceMagnitude on execution. The effector must arrive through the
 * active target socket, else GlyphInvalidDataException is thrown. The magnitude is read from
 * forceMagnitudeSocket if it is active, otherwise the stored field is used, and control then
 * passes to the base op's Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(AreaEffector2D), typeof(float))]
	[GlyphNode("Physics/AreaEffector2D/ForceMagnitude", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ForceMagnitude_Set")]
	public class GlyphAreaEffector2DForceMagnitude : GlyphOp
	{
		public UnityEngine.AreaEffector2D _refTarget;
		[GlyphDataSocket(typeof(AreaEffector2D), true, "AreaEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public float local_forceMagnitude;
		[GlyphDataSocket(typeof(float), true, "forceMagnitude", "local_forceMagnitude", false, true, false)]
		public GlyphDataSocket forceMagnitudeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AreaEffector2D>();

			if (forceMagnitudeSocket.isItemActive)
			{
				local_forceMagnitude = forceMagnitudeSocket.GetData<float>();
			}

			// Runs after both reads. An inactive target socket throws before local_forceMagnitude
			// or the effector change.
			_refTarget.forceMagnitude = local_forceMagnitude;


			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"forceMagnitude

The magnitude of the force to be applied.

";
		}
	}
}
