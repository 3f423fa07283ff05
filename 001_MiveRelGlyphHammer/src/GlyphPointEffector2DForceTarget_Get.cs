/*
 * Returns a PointEffector2D's current forceTarget through a data plug that is pulled lazily.
 * forceTarget_GetData is named in the plug attribute and runs on each read.
 */
using System;

using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.PointEffector2D) } )]
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.EffectorSelection2D) } )]
	[GlyphNodeAttribute("Physics/PointEffector2D/ForceTarget", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature: "ForceTarget_Get")]
	public class GlyphPointEffector2DForceTarget_Get : GlyphNoOp {
		public UnityEngine.PointEffector2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.PointEffector2D), true, "PointEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(UnityEngine.EffectorSelection2D), "forceTarget_GetData", true, "forceTarget", false, false)]
		public GlyphDataPlug forceTargetPlug;
		public object forceTarget_GetData() {
			// An inactive target socket throws at read time, because this node has no Execute of
			// its own in which to check earlier.
			if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.PointEffector2D>();
            // The enum is boxed to object for the plug.
            return _refTarget.forceTarget;
		}
		public override string GetTooltip() {
            return "forceTarget\r\n\r\nThe target for where the effector applies any force.\r\n\r\n";
        }
	}
}
