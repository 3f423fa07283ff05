/*
 * Sets the screen-relative transition height of an LOD and passes the edited LOD on. Execute
 * requires the LOD socket, takes the height from its socket when active or else from
 * local_screenRelativeTransitionHeight, writes it into the node's copy, then runs the base op.
 * Downstream nodes read the result through ResultGetData, not from the original source.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("LOD/ScreenRelativeTransitionHeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ScreenRelativeTransitionHeight_Set")]
    [GlyphSupportsPlug(typeof(LOD), typeof(float))]
    public class GlyphLODScreenRelativeTransitionHeight : GlyphOp {
        //Member function reference
        //http://docs.unity3d.com/ScriptReference/LOD.html

        public LOD _refTarget;
        [GlyphDataSocket(typeof(LOD), true, "LOD", null, false, true, false, hasPriority = true)]public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(LOD), "ResultGetData", true, "LOD")]
        public GlyphDataPlug result;
        /// <summary>
        /// Per the tooltip, the height is a fraction of the screen in [0-1], so 0.25 means a
        /// quarter of its height. The value is written as given.
        /// </summary>
        public float local_screenRelativeTransitionHeight;
        [GlyphDataSocket(typeof(float), true, "screenRelativeTransitionHeight", "local_screenRelativeTransitionHeight", false, true, false)]public GlyphDataSocket screenRelativeTransitionHeightSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // The LOD arrives as a struct copy, so only _refTarget changes below. The source LOD
            // stays as it was.
            _refTarget = (LOD)_refTargetSocket.GetData<LOD>();
            if (screenRelativeTransitionHeightSocket.isItemActive) {
                local_screenRelativeTransitionHeight = screenRelativeTransitionHeightSocket.GetData<float>();
            }
            _refTarget.screenRelativeTransitionHeight = local_screenRelativeTransitionHeight;
            return base.Execute( addl );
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
