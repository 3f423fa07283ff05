/*
 * Sets an AreaEffector2D's angularDrag from a graph node. Execute gets the target from a required
 * socket and takes the float from an optional socket or the stored field. It assigns the value,
 * then returns what the base op's Execute returns.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(AreaEffector2D), typeof(float))]
	[GlyphNode("Physics/AreaEffector2D/AngularDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AngularDrag_Set")]
	public class GlyphAreaEffector2DAngularDrag : GlyphOp
	{
		public UnityEngine.AreaEffector2D _refTarget;
		[GlyphDataSocket(typeof(AreaEffector2D), true, "AreaEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Execute uses this value when angularDragSocket is inactive. A socket read overwrites it,
		/// so after a run that reads 0.5, later unconnected runs also write 0.5.
		/// </summary>
		public float local_angularDrag;
		[GlyphDataSocket(typeof(float), true, "angularDrag", "local_angularDrag", false, true, false)]
		public GlyphDataSocket angularDragSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AreaEffector2D>();

			if (angularDragSocket.isItemActive)
			{
				local_angularDrag = angularDragSocket.GetData<float>();
			}

			_refTarget.angularDrag = local_angularDrag;


			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"angularDrag

The angular drag to apply to rigid-bodies.

";
		}
	}
}
