/*
 * Exposes a PointEffector2D's forceVariation as a float data plug. Unlike the setter, it keeps no
 * local value. Each read of forceVariationPlug calls forceVariation_GetData, which validates the
 * target socket, fetches the effector and returns the live value boxed as object.
 */
using System;
using System.Linq;

using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.PointEffector2D) } )]
	[GlyphSupportsSocket(new Type[] { typeof(System.Single) } )]
	[GlyphNodeAttribute("Physics/PointEffector2D/ForceVariation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature: "ForceVariation_Get")]
	public class GlyphPointEffector2DForceVariation_Get : GlyphNoOp {
		// Only caches the effector from the latest read; nothing else in this class reads it.
		public UnityEngine.PointEffector2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.PointEffector2D), true, "PointEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(System.Single), "forceVariation_GetData", true, "forceVariation", false, false)]
		public GlyphDataPlug forceVariationPlug;
		public object forceVariation_GetData() {
			if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.PointEffector2D>();
            return _refTarget.forceVariation;
		}
		public override string GetTooltip() {
            return "forceVariation\r\n\r\nThe variation of the magnitude of the force to be applied.\r\n\r\n";
        }
	}
}
