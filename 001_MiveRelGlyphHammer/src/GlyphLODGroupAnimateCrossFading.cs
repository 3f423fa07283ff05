/*
 * Sets whether a LODGroup animates its cross-fading. Execute requires the LODGroup socket and
 * takes the flag from its socket when that socket is active, or else reuses
 * local_animateCrossFading. It assigns the flag to the component, then runs the base op so later
 * nodes see the change.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("LODGroup/AnimateCrossFading", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AnimateCrossFading_Set")]
    [GlyphSupportsPlug(typeof(LODGroup), typeof(bool))]
    public class GlyphLODGroupAnimateCrossFading : GlyphOp {
        //Member function reference
        //http://docs.unity3d.com/ScriptReference/LODGroup.html

        public LODGroup _refTarget;
        [GlyphDataSocket(typeof(LODGroup), true, "LODGroup", null, false, true, false, hasPriority = true)]public GlyphDataSocket _refTargetSocket;
        public bool local_animateCrossFading;
        [GlyphDataSocket(typeof(bool), true, "animateCrossFading", "local_animateCrossFading", false, true, false)]public GlyphDataSocket animateCrossFadingSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // LODGroup is a class, so the assignment below acts on the component the socket
            // supplied. The LOD struct nodes instead edit a copy.
            _refTarget = (LODGroup)_refTargetSocket.GetData<LODGroup>();
            if (animateCrossFadingSocket.isItemActive) {
                // With the socket inactive the flag keeps its stored value, which may be left over
                // from an earlier run of this node.
                local_animateCrossFading = animateCrossFadingSocket.GetData<bool>();
            }
            _refTarget.animateCrossFading = local_animateCrossFading;
            return base.Execute( addl );
        }

public override string GetTooltip(){
	return("animateCrossFading" +"\r\n" +
"\r\n" +
"Specify if the cross-fading should be animated by time. The animation duration is specified globally as crossFadeAnimationDuration." +"\r\n" +
"\r\n" +
"");
}
    }
}
