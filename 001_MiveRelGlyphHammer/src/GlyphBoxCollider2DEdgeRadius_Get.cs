/*
 * Outputs a BoxCollider2D's edgeRadius. edgeRadius_GetData, named in the plug attribute, checks
 * the collider socket, stores the collider in _refTarget and returns the float boxed as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(BoxCollider2D))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("Physics/BoxCollider2D/EdgeRadius", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "EdgeRadius_Get")]
	public class GlyphBoxCollider2DEdgeRadius_Get : GlyphNoOp
	{
		public UnityEngine.BoxCollider2D _refTarget;
		[GlyphDataSocket(typeof(BoxCollider2D), true, "BoxCollider2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), "edgeRadius_GetData", true, "edgeRadius", false, false)]
		public GlyphDataPlug edgeRadiusPlug;


		#region Get / Set / Callback

		public object edgeRadius_GetData()
		{
			// An inactive collider socket throws GlyphInvalidDataException rather than yielding a
			// radius.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<BoxCollider2D>();

			// Read live from the collider on each call, so nothing is held between reads.
			return _refTarget.edgeRadius;
		}

		#endregion

		public override string GetTooltip()
		{
			return @"edgeRadius

Controls the radius of all edges created by the collider.

";
		}
	}
}
