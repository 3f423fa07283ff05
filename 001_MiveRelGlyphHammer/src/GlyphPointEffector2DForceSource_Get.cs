/*
 * Provides a PointEffector2D's forceSource as an EffectorSelection2D data plug. There is no
 * Execute override. forceSource_GetData does all the work each time the plug is pulled: it checks
 * the target socket, fetches the effector and returns its property.
 */
using System;
using System.Linq;

using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.PointEffector2D) } )]
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.EffectorSelection2D) } )]
	[GlyphNodeAttribute("Physics/PointEffector2D/ForceSource", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature: "ForceSource_Get")]
	public class GlyphPointEffector2DForceSource_Get : GlyphNoOp {
		public UnityEngine.PointEffector2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.PointEffector2D), true, "PointEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(UnityEngine.EffectorSelection2D), "forceSource_GetData", true, "forceSource", false, false)]
		public GlyphDataPlug forceSourcePlug;
		public object forceSource_GetData() {
			if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // The effector is fetched on every call rather than reused from _refTarget, so a
            // reconnected target socket takes effect on the next read.
            _refTarget = _refTargetSocket.GetData<UnityEngine.PointEffector2D>();
            return _refTarget.forceSource;
		}
		public override string GetTooltip() {
            return "forceSource\r\n\r\nThe source which is used to calculate the centroid point of the effector.  The distance from the target is defined from this point.\r\n\r\n";
        }
	}
}
