/*
 * Extracts bottom, the view-space position of the near projection plane's bottom side, from a
 * FrustumPlanes value on the socket and returns it as a boxed float. bottom_GetData throws
 * GlyphInvalidDataException when the socket reports no active item, so there is no stored
 * fallback. When active, it overwrites _refTarget with the incoming FrustumPlanes and then reads
 * bottom from it.
 */
using UnityEngine;
using System;
namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(FrustumPlanes)})]
    [GlyphSupportsSocket(new Type[]{typeof(float)})]
    [GlyphNodeAttribute("FrustumPlanes/Bottom", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Bottom_Get")]
    public class GlyphFrustumPlanesBottom_Get : GlyphNoOp {
        public FrustumPlanes _refTarget;
        [GlyphDataSocketAttribute(typeof(FrustumPlanes), true, "FrustumPlanes", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(float), "bottom_GetData", true, "bottom")]
        public GlyphDataPlug bottomPlug;
        public object bottom_GetData() {
            if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
            _refTarget = _refTargetSocket.GetData<FrustumPlanes>();;
            return _refTarget.bottom;
        }
        public override string GetTooltip() {
            return @"bottom

Position in view space of the bottom side of the near projection plane.

";
        }
    }
}
