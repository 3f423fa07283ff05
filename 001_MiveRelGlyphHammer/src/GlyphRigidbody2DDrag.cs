/*
 * Graph node that sets Rigidbody2D.drag. Execute requires an active target socket, takes a float
 * from the drag socket when active, writes it to the body, and continues through base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Rigidbody2D), typeof(float))]
	[GlyphNodeAttribute("Physics/Rigidbody2D/Drag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Drag_Set")]
	public class GlyphRigidbody2DDrag : GlyphOp 
	{
		
		//local variables
		public Rigidbody2D _refTarget;
		[GlyphDataSocketAttribute(typeof(Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public float local_drag;
		[GlyphDataSocketAttribute(typeof(float), true, "drag", "local_drag", false, true, false)]
		public GlyphDataSocket dragSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				var ex = new GlyphInvalidDataException(_refTargetSocket);
				throw ex;
			}

			_refTarget = _refTargetSocket.GetData<Rigidbody2D>();

			if (dragSocket.isItemActive)
			{
				local_drag = dragSocket.GetData<float>();
			}

			// The write happens whether or not the drag socket is active. On a fresh node with the
			// socket unconnected, drag is set to 0.
			_refTarget.drag = local_drag;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "drag\r\n\r\nCoefficient of drag.\r\n\r\n";
		}
	}
}
