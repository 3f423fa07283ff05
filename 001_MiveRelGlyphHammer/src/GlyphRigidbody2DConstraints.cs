/*
 * Graph node that writes Rigidbody2D.constraints. Execute requires an active target socket,
 * optionally pulls a RigidbodyConstraints2D value, assigns it to the body, and then continues
 * through base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Rigidbody2D), typeof(RigidbodyConstraints2D))]
	[GlyphNodeAttribute("Physics/Rigidbody2D/Constraints", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Constraints_Set")]
	public class GlyphRigidbody2DConstraints : GlyphOp 
	{
		
		//local variables
		public Rigidbody2D _refTarget;
		[GlyphDataSocketAttribute(typeof(Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public RigidbodyConstraints2D local_constraints;
		[GlyphDataSocketAttribute(typeof(RigidbodyConstraints2D), true, "constraints", "local_constraints", false, true, false)]
		public GlyphDataSocket constraintsSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				var ex = new GlyphInvalidDataException(_refTargetSocket);
				throw ex;
			}

			_refTarget = _refTargetSocket.GetData<Rigidbody2D>();

			if (constraintsSocket.isItemActive)
			{
				local_constraints = constraintsSocket.GetData<RigidbodyConstraints2D>();
			}

			// The whole flag mask is replaced, not merged. Writing FreezePositionX alone clears a
			// FreezeRotation flag set earlier, and an inactive socket on a fresh node writes no
			// flags at all.
			_refTarget.constraints = local_constraints;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "constraints\r\n\r\nControls which degrees of freedom are allowed for the simulation of this Rigidbody2D.\r\n\r\n";
		}
	}
}
