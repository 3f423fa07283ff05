/*
 * Reads which LODFadeMode a LODGroup uses. The value is returned through fadeModePlug only when a
 * connected node pulls it.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("LODGroup/FadeMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FadeMode_Get")]
    [GlyphSupportsPlug(typeof(LODGroup))]
    [GlyphSupportsSocket(typeof(LODFadeMode))]
    public class GlyphLODGroupFadeMode_Get : GlyphNoOp {
        //Member function reference
        //http://docs.unity3d.com/ScriptReference/LODGroup.html

        public LODGroup _refTarget;
        [GlyphDataSocket(typeof(LODGroup), true, "LODGroup", null, false, true, false, hasPriority = true)]public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(LODFadeMode), "fadeMode_GetData", true, "fadeMode", false, false)]public GlyphDataPlug fadeModePlug;
        /// <summary>
        /// Fetches the group each time and throws GlyphInvalidDataException when its socket is
        /// inactive. The enum is boxed into object, so receivers unbox it to LODFadeMode.
        /// </summary>
        public object fadeMode_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (LODGroup)_refTargetSocket.GetData<LODGroup>();
            return _refTarget.fadeMode;
        }

public override string GetTooltip(){
	return("fadeMode" +"\r\n" +
"\r\n" +
"The LOD fade mode used." +"\r\n" +
"\r\n" +
"");
}
    }
}
