/*
 * Reads the fade transition width out of an LOD. The plug attribute names
 * fadeTransitionWidth_GetData as its source, so the value is produced when a connected node pulls
 * it, not during execution.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("LOD/FadeTransitionWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FadeTransitionWidth_Get")]
    [GlyphSupportsPlug(typeof(LOD))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphLODFadeTransitionWidth_Get : GlyphNoOp {
        //Member function reference
        //http://docs.unity3d.com/ScriptReference/LOD.html

        public LOD _refTarget;
        [GlyphDataSocket(typeof(LOD), true, "LOD", null, false, true, false, hasPriority = true)]public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), "fadeTransitionWidth_GetData", true, "fadeTransitionWidth", false, false)]public GlyphDataPlug fadeTransitionWidthPlug;
        /// <summary>
        /// Fetches the LOD again on every pull, so the width reflects what the socket supplies at
        /// that moment. An inactive socket throws GlyphInvalidDataException. The float comes back
        /// boxed as object.
        /// </summary>
        public object fadeTransitionWidth_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (LOD)_refTargetSocket.GetData<LOD>();
            return _refTarget.fadeTransitionWidth;
        }

public override string GetTooltip(){
	return("fadeTransitionWidth" +"\r\n" +
"\r\n" +
"Width of the cross-fade transition zone (proportion to the current LOD's whole length) [0-1]. Only used if it's not animated." +"\r\n" +
"\r\n" +
"");
}
    }
}
