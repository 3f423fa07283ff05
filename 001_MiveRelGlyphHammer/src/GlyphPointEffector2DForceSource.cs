/*
 * Assigns the forceSource of a PointEffector2D, the EffectorSelection2D value that picks where the
 * effector's centroid is taken from. On Execute the target socket must be active, but the value
 * socket is optional. When the value socket is inactive, the stored local_forceSource is written
 * instead.
 */
using System;
using System.Linq;

using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.PointEffector2D), typeof(UnityEngine.EffectorSelection2D) } )]
	[GlyphNodeAttribute("Physics/PointEffector2D/ForceSource", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature: "ForceSource_Set")]
	public class GlyphPointEffector2DForceSource : GlyphOp {
		public UnityEngine.PointEffector2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.PointEffector2D), true, "PointEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Uses the same enum type as forceTarget. It begins at the zero value and is overwritten
		// only by active socket data.
		public UnityEngine.EffectorSelection2D local_forceSource = default;
		[GlyphDataSocket(typeof(UnityEngine.EffectorSelection2D), true, "forceSource", "local_forceSource", false, true, false)]
		public GlyphDataSocket forceSourceSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.PointEffector2D>();
			if (forceSourceSocket.isItemActive) { local_forceSource = forceSourceSocket.GetData<UnityEngine.EffectorSelection2D>(); }

			// The write happens before base.Execute is called, so whatever that call triggers
			// already sees the new source.
			_refTarget.forceSource = local_forceSource;
            return base.Execute(addl); //not an infinite loop, calls glyph.Execute()
        }
		public override string GetTooltip() {
            return "forceSource\r\n\r\nThe source which is used to calculate the centroid point of the effector.  The distance from the target is defined from this point.\r\n\r\n";
        }
	}
}
