/*
 * Sets a BoxCollider2D's edgeRadius when executed, then returns the base op's Execute result. The
 * collider comes from a required socket. The radius comes from edgeRadiusSocket when it is active,
 * otherwise from local_edgeRadius.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(BoxCollider2D), typeof(float))]
	[GlyphNode("Physics/BoxCollider2D/EdgeRadius", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "EdgeRadius_Set")]
	public class GlyphBoxCollider2DEdgeRadius : GlyphOp
	{
		public UnityEngine.BoxCollider2D _refTarget;
		[GlyphDataSocket(typeof(BoxCollider2D), true, "BoxCollider2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public float local_edgeRadius;
		[GlyphDataSocket(typeof(float), true, "edgeRadius", "local_edgeRadius", false, true, false)]
		public GlyphDataSocket edgeRadiusSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				// Thrown before the radius is read, so an inactive collider socket leaves
				// local_edgeRadius untouched.
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<BoxCollider2D>();

			// When the socket is unconnected the stored radius is reused. After a run that reads
			// 0.1, later unconnected runs write 0.1 again.
			if (edgeRadiusSocket.isItemActive)
			{
				local_edgeRadius = edgeRadiusSocket.GetData<float>();
			}

			_refTarget.edgeRadius = local_edgeRadius;


			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"edgeRadius

Controls the radius of all edges created by the collider.

";
		}
	}
}
