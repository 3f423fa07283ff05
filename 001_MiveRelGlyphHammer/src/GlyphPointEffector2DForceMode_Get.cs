/*
 * Reads a PointEffector2D's forceMode on demand through a data plug. The node shares its menu path
 * with the setter node and is told apart from it by its ForceMode_Get signature.
 */
using System;

using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.PointEffector2D) } )]
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.EffectorForceMode2D) } )]
	[GlyphNodeAttribute("Physics/PointEffector2D/ForceMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature: "ForceMode_Get")]
	public class GlyphPointEffector2DForceMode_Get : GlyphNoOp {
		public UnityEngine.PointEffector2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.PointEffector2D), true, "PointEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(UnityEngine.EffectorForceMode2D), "forceMode_GetData", true, "forceMode", false, false)]
		public GlyphDataPlug forceModePlug;
		// Runs whenever the plug is read, so it throws if the target socket is inactive at that
		// moment. Otherwise it returns the current enum value boxed as object; _refTarget only
		// caches the last effector read.
		public object forceMode_GetData() {
			if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.PointEffector2D>();
            return _refTarget.forceMode;
		}
		public override string GetTooltip() {
            return "forceMode\r\n\r\nThe mode used to apply the effector force.\r\n\r\n";
        }
	}
}
