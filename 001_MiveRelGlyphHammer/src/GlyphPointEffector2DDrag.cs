/*
 * Sets the linear drag of a PointEffector2D as one step of a glyph graph. Execute requires live
 * data on the target socket and reads the effector from it. It takes the drag value from its own
 * socket when that socket is active, writes it to the component and then hands control on through
 * the base class.
 */
using System;
using System.Linq;

using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.PointEffector2D), typeof(System.Single) } )]
	[GlyphNodeAttribute("Physics/PointEffector2D/Drag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature: "Drag_Set")]
	public class GlyphPointEffector2DDrag : GlyphOp {
		public UnityEngine.PointEffector2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.PointEffector2D), true, "PointEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public System.Single local_drag = default;
		[GlyphDataSocket(typeof(System.Single), true, "drag", "local_drag", false, true, false)]
		public GlyphDataSocket dragSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.PointEffector2D>();
			// With the drag socket inactive, the last stored value is reused: 0 at first, or
			// whatever an earlier run received.
			if (dragSocket.isItemActive) { local_drag = dragSocket.GetData<System.Single>(); }

			_refTarget.drag = local_drag;
            return base.Execute(addl); //not an infinite loop, calls glyph.Execute()
        }
		public override string GetTooltip() {
            return "drag\r\n\r\nThe linear drag to apply to rigid-bodies.\r\n\r\n";
        }
	}
}
