/*
 * Sets the forceMode of a PointEffector2D, which chooses how the effector applies its force, when
 * the graph runs this node. Execute throws GlyphInvalidDataException if the target socket has no
 * active item. Otherwise it reads the component, refreshes local_forceMode from its socket if that
 * is active, assigns it and continues via the base class.
 */
using System;

using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.PointEffector2D), typeof(UnityEngine.EffectorForceMode2D) } )]
	[GlyphNodeAttribute("Physics/PointEffector2D/ForceMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature: "ForceMode_Set")]
	public class GlyphPointEffector2DForceMode : GlyphOp {
		public UnityEngine.PointEffector2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.PointEffector2D), true, "PointEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Starts at the enum's zero value and keeps the last received mode while the socket is
		// inactive.
		public UnityEngine.EffectorForceMode2D local_forceMode = default;
		[GlyphDataSocket(typeof(UnityEngine.EffectorForceMode2D), true, "forceMode", "local_forceMode", false, true, false)]
		public GlyphDataSocket forceModeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.PointEffector2D>();
			if (forceModeSocket.isItemActive) { local_forceMode = forceModeSocket.GetData<UnityEngine.EffectorForceMode2D>(); }

			_refTarget.forceMode = local_forceMode;
            return base.Execute(addl); //not an infinite loop, calls glyph.Execute()
        }
		public override string GetTooltip() {
            return "forceMode\r\n\r\nThe mode used to apply the effector force.\r\n\r\n";
        }
	}
}
