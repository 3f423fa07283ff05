/*
 * Exposes the global LODGroup cross-fade animation duration, in seconds, as a pulled float with no
 * input sockets.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("LODGroup/CrossFadeAnimationDuration", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CrossFadeAnimationDuration_Get")]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphLODGroupCrossFadeAnimationDuration_Get : GlyphNoOp {
        //Static function reference.
        //http://docs.unity3d.com/ScriptReference/LODGroup.html

        [GlyphDataPlug(typeof(float), "crossFadeAnimationDuration_GetData", true, "crossFadeAnimationDuration", false, false)]public GlyphDataPlug crossFadeAnimationDurationPlug;
        /// <summary>
        /// Reads the static property at pull time, so it reflects any change made by the setter
        /// node. With no socket to check, there is no invalid-data throw.
        /// </summary>
        public object crossFadeAnimationDuration_GetData(){
            return(LODGroup.crossFadeAnimationDuration);
        }

public override string GetTooltip(){
	return("crossFadeAnimationDuration" +"\r\n" +
"\r\n" +
"The cross-fading animation duration in seconds. ArgumentException will be thrown if it is set to zero or a negative value." +"\r\n" +
"\r\n" +
"");
}
    }
}
