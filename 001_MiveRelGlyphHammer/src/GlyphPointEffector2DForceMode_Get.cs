using System;

using UnityEngine;

namespace MiveRel.GlyphHammer {
	/// <summary>
	/// Getter node returning the effector's force mode boxed as object. It is read at pull time and
	/// throws when the target socket is inactive.
	/// </summary>
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.PointEffector2D) } )]
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.EffectorForceMode2D) } )]
	[GlyphNodeAttribute("Physics/PointEffector2D/ForceMode", priority: 100, x: 100, y: 0, width: 8, height: 0, childWidth: 20, childHeight: 0, isBeta: false, isCollator: false, isExperimental: false, isAsync: true, subType: null, functionSignature: "ForceMode_Get")]
	public class GlyphPointEffector2DForceMode_Get : GlyphNoOp {
		public UnityEngine.PointEffector2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.PointEffector2D), true, "PointEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(UnityEngine.EffectorForceMode2D), "forceMode_GetData", true, "forceMode", false, false)]
		public GlyphDataPlug forceModePlug;
		public object forceMode_GetData() {
			if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // The target is fetched again on every pull, so a rewired socket takes effect without
            // re-executing the flow.
            _refTarget = _refTargetSocket.GetData<UnityEngine.PointEffector2D>();
            return _refTarget.forceMode;
		}
		public override string GetTooltip() {
            return "forceMode\r\n\r\nThe mode used to apply the effector force.\r\n\r\n";
        }
	}
}
