/*
 * Writes a PointEffector2D's forceMagnitude from graph data when the node executes. The target
 * socket must be active or Execute throws before touching anything, so no value is written and
 * base.Execute is never reached.
 */
using System;
using System.Linq;

using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.PointEffector2D), typeof(System.Single) } )]
	[GlyphNodeAttribute("Physics/PointEffector2D/ForceMagnitude", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature: "ForceMagnitude_Set")]
	public class GlyphPointEffector2DForceMagnitude : GlyphOp {
		public UnityEngine.PointEffector2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.PointEffector2D), true, "PointEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Holds the magnitude between runs. It starts at 0 and changes only when
		// forceMagnitudeSocket is active, so a disconnected input reapplies the previous value.
		public System.Single local_forceMagnitude = default;
		[GlyphDataSocket(typeof(System.Single), true, "forceMagnitude", "local_forceMagnitude", false, true, false)]
		public GlyphDataSocket forceMagnitudeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // This check comes before any read, and the exception is given the target socket
            // itself.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.PointEffector2D>();
			if (forceMagnitudeSocket.isItemActive) { local_forceMagnitude = forceMagnitudeSocket.GetData<System.Single>(); }

			_refTarget.forceMagnitude = local_forceMagnitude;
            return base.Execute(addl); //not an infinite loop, calls glyph.Execute()
        }
		public override string GetTooltip() {
            return "forceMagnitude\r\n\r\nThe magnitude of the force to be applied.\r\n\r\n";
        }
	}
}
