/*
 * Reports a LODGroup's animateCrossFading flag as a pulled data value. The plug attribute routes
 * each read to animateCrossFading_GetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("LODGroup/AnimateCrossFading", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AnimateCrossFading_Get")]
    [GlyphSupportsPlug(typeof(LODGroup))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphLODGroupAnimateCrossFading_Get : GlyphNoOp {
        //Member function reference
        //http://docs.unity3d.com/ScriptReference/LODGroup.html

        public LODGroup _refTarget;
        [GlyphDataSocket(typeof(LODGroup), true, "LODGroup", null, false, true, false, hasPriority = true)]public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(bool), "animateCrossFading_GetData", true, "animateCrossFading", false, false)]public GlyphDataPlug animateCrossFadingPlug;
        /// <summary>
        /// Each pull re-reads the LODGroup socket and throws GlyphInvalidDataException when that
        /// socket is inactive. The flag returned is therefore the component's current one, boxed as
        /// object.
        /// </summary>
        public object animateCrossFading_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (LODGroup)_refTargetSocket.GetData<LODGroup>();
            return _refTarget.animateCrossFading;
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
