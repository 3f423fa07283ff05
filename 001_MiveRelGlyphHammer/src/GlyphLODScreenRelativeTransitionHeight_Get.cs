/*
 * Reads the screen-relative transition height of an LOD, a fraction in [0-1] per the tooltip, when
 * a connected node pulls the plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("LOD/ScreenRelativeTransitionHeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ScreenRelativeTransitionHeight_Get")]
    [GlyphSupportsPlug(typeof(LOD))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphLODScreenRelativeTransitionHeight_Get : GlyphNoOp {
        //Member function reference
        //http://docs.unity3d.com/ScriptReference/LOD.html

        public LOD _refTarget;
        [GlyphDataSocket(typeof(LOD), true, "LOD", null, false, true, false, hasPriority = true)]public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), "screenRelativeTransitionHeight_GetData", true, "screenRelativeTransitionHeight", false, false)]public GlyphDataPlug screenRelativeTransitionHeightPlug;
        /// <summary>
        /// Each pull fetches the LOD anew and throws GlyphInvalidDataException on an inactive
        /// socket, then returns the float boxed as object. As a side effect, each pull overwrites
        /// _refTarget.
        /// </summary>
        public object screenRelativeTransitionHeight_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (LOD)_refTargetSocket.GetData<LOD>();
            return _refTarget.screenRelativeTransitionHeight;
        }

public override string GetTooltip(){
	return("screenRelativeTransitionHeight" +"\r\n" +
"\r\n" +
"The screen relative height to use for the transition [0-1]." +"\r\n" +
"\r\n" +
"");
}
    }
}
