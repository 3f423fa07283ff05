/*
 * Sets where a PointEffector2D applies its force by writing forceTarget when the node executes.
 * The order is fixed: validate the target socket, read the effector, optionally refresh
 * local_forceTarget from its socket, assign the property, then call base.Execute.
 */
using System;

using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.PointEffector2D), typeof(UnityEngine.EffectorSelection2D) } )]
	[GlyphNodeAttribute("Physics/PointEffector2D/ForceTarget", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature: "ForceTarget_Set")]
	public class GlyphPointEffector2DForceTarget : GlyphOp {
		public UnityEngine.PointEffector2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.PointEffector2D), true, "PointEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Persists across runs, so a value received once keeps being applied after the socket goes
		// inactive. Before any data arrives it is the enum's zero value.
		public UnityEngine.EffectorSelection2D local_forceTarget = default;
		[GlyphDataSocket(typeof(UnityEngine.EffectorSelection2D), true, "forceTarget", "local_forceTarget", false, true, false)]
		public GlyphDataSocket forceTargetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.PointEffector2D>();
			if (forceTargetSocket.isItemActive) { local_forceTarget = forceTargetSocket.GetData<UnityEngine.EffectorSelection2D>(); }

			_refTarget.forceTarget = local_forceTarget;
            return base.Execute(addl); //not an infinite loop, calls glyph.Execute()
        }
		public override string GetTooltip() {
            return "forceTarget\r\n\r\nThe target for where the effector applies any force.\r\n\r\n";
        }
	}
}
