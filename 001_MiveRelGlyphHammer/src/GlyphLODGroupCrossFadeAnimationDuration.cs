/*
 * Sets the global cross-fade animation duration shared by every LODGroup, so this node has no
 * target socket. Execute takes the duration from its socket when active, otherwise from
 * local_crossFadeAnimationDuration, assigns the static property, then runs the base op.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("LODGroup/CrossFadeAnimationDuration", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CrossFadeAnimationDuration_Set")]
    [GlyphSupportsPlug(typeof(float))]
    public class GlyphLODGroupCrossFadeAnimationDuration : GlyphOp {
        //Static function reference.
        //http://docs.unity3d.com/ScriptReference/LODGroup.html

        public float local_crossFadeAnimationDuration;
        [GlyphDataSocket(typeof(float), true, "crossFadeAnimationDuration", "local_crossFadeAnimationDuration", false, true, false)]public GlyphDataSocket crossFadeAnimationDurationSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (crossFadeAnimationDurationSocket.isItemActive) {
                local_crossFadeAnimationDuration = crossFadeAnimationDurationSocket.GetData<float>();
            }
            // Per the tooltip, a zero or negative value throws ArgumentException here. Whichever
            // source is used must hold a positive number of seconds, such as 0.5.
            LODGroup.crossFadeAnimationDuration = local_crossFadeAnimationDuration;
            return base.Execute( addl );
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
