/*
 * Writes the forceVariation of a PointEffector2D, the variation of its force magnitude, as an
 * executed graph step. Execute aborts with GlyphInvalidDataException when the target socket is
 * inactive. Otherwise it stores the effector in _refTarget, updates local_forceVariation from an
 * active socket, assigns it and continues through the base class.
 */
using System;
using System.Linq;

using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.PointEffector2D), typeof(System.Single) } )]
	[GlyphNodeAttribute("Physics/PointEffector2D/ForceVariation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature: "ForceVariation_Set")]
	public class GlyphPointEffector2DForceVariation : GlyphOp {
		public UnityEngine.PointEffector2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.PointEffector2D), true, "PointEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Defaults to 0. With no active input, each run reapplies the last value received.
		public System.Single local_forceVariation = default;
		[GlyphDataSocket(typeof(System.Single), true, "forceVariation", "local_forceVariation", false, true, false)]
		public GlyphDataSocket forceVariationSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // _refTarget is overwritten on each run, so after any Execute it holds the effector
            // from that run.
            _refTarget = _refTargetSocket.GetData<UnityEngine.PointEffector2D>();
			if (forceVariationSocket.isItemActive) { local_forceVariation = forceVariationSocket.GetData<System.Single>(); }

			_refTarget.forceVariation = local_forceVariation;
            return base.Execute(addl); //not an infinite loop, calls glyph.Execute()
        }
		public override string GetTooltip() {
            return "forceVariation\r\n\r\nThe variation of the magnitude of the force to be applied.\r\n\r\n";
        }
	}
}
