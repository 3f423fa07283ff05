/*
 * Writes a float into an AreaEffector2D's drag during execution, then returns whatever the base
 * op's Execute returns. The target socket must be active or GlyphInvalidDataException is thrown;
 * the value socket may be left unconnected.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(AreaEffector2D), typeof(float))]
	[GlyphNode("Physics/AreaEffector2D/Drag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Drag_Set")]
	public class GlyphAreaEffector2DDrag : GlyphOp
	{
		public UnityEngine.AreaEffector2D _refTarget;
		[GlyphDataSocket(typeof(AreaEffector2D), true, "AreaEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public float local_drag;
		[GlyphDataSocket(typeof(float), true, "drag", "local_drag", false, true, false)]
		public GlyphDataSocket dragSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AreaEffector2D>();

			// When the drag socket is inactive, local_drag keeps its last value and that value is
			// written. A float field starts at 0.
			if (dragSocket.isItemActive)
			{
				local_drag = dragSocket.GetData<float>();
			}

			_refTarget.drag = local_drag;


			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"drag

The linear drag to apply to rigid-bodies.

";
		}
	}
}
