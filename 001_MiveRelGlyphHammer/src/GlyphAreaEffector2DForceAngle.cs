/*
 * Assigns an AreaEffector2D's forceAngle when the node executes, then returns the base op's
 * Execute result. Execute needs an active target socket. The angle comes from forceAngleSocket
 * when it is active, otherwise from local_forceAngle.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(AreaEffector2D), typeof(float))]
	[GlyphNode("Physics/AreaEffector2D/ForceAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ForceAngle_Set")]
	public class GlyphAreaEffector2DForceAngle : GlyphOp
	{
		public UnityEngine.AreaEffector2D _refTarget;
		[GlyphDataSocket(typeof(AreaEffector2D), true, "AreaEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Persists between runs, and each active socket read replaces it. A run that reads 45
		/// leaves 45 to be written by later runs with no connection.
		/// </summary>
		public float local_forceAngle;
		[GlyphDataSocket(typeof(float), true, "forceAngle", "local_forceAngle", false, true, false)]
		public GlyphDataSocket forceAngleSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AreaEffector2D>();

			if (forceAngleSocket.isItemActive)
			{
				local_forceAngle = forceAngleSocket.GetData<float>();
			}

			_refTarget.forceAngle = local_forceAngle;


			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"forceAngle

The angle of the force to be applied.

";
		}
	}
}
