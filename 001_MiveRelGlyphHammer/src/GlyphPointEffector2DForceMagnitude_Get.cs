/*
 * Exposes a PointEffector2D's forceMagnitude as a float data plug. It has no execution step: each
 * time the plug is read, forceMagnitude_GetData fetches the effector from its socket anew and
 * returns the live property value, boxed as object.
 */
using System;
using System.Linq;

using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.PointEffector2D) } )]
	[GlyphSupportsSocket(new Type[] { typeof(System.Single) } )]
	[GlyphNodeAttribute("Physics/PointEffector2D/ForceMagnitude", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature: "ForceMagnitude_Get")]
	public class GlyphPointEffector2DForceMagnitude_Get : GlyphNoOp {
		public UnityEngine.PointEffector2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.PointEffector2D), true, "PointEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// The second attribute argument is the name of the method below, given as a string, so the
		// two must stay in step when either is renamed.
		[GlyphDataPlug(typeof(System.Single), "forceMagnitude_GetData", true, "forceMagnitude", false, false)]
		public GlyphDataPlug forceMagnitudePlug;
		public object forceMagnitude_GetData() {
			if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.PointEffector2D>();
            return _refTarget.forceMagnitude;
		}
		public override string GetTooltip() {
            return "forceMagnitude\r\n\r\nThe magnitude of the force to be applied.\r\n\r\n";
        }
	}
}
