/*
 * Sets the fade transition width on an LOD taken from the graph and passes the edited LOD on.
 * Execute requires the LOD socket, takes the width from its own socket when that socket is active
 * or else reuses local_fadeTransitionWidth, writes it into the node's LOD, then runs the base op.
 * Downstream nodes read the result through ResultGetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("LOD/FadeTransitionWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FadeTransitionWidth_Set")]
    [GlyphSupportsPlug(typeof(LOD), typeof(float))]
    public class GlyphLODFadeTransitionWidth : GlyphOp {
        //Member function reference
        //http://docs.unity3d.com/ScriptReference/LOD.html

        public LOD _refTarget;
        [GlyphDataSocket(typeof(LOD), true, "LOD", null, false, true, false, hasPriority = true)]public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(LOD), "ResultGetData", true, "LOD")]
        public GlyphDataPlug result;
        public float local_fadeTransitionWidth;
        [GlyphDataSocket(typeof(float), true, "fadeTransitionWidth", "local_fadeTransitionWidth", false, true, false)]public GlyphDataSocket fadeTransitionWidthSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // LOD is a struct, so this is a copy. The write below changes only _refTarget, which
            // is why the edited LOD is offered on the result plug.
            _refTarget = (LOD)_refTargetSocket.GetData<LOD>();
            if (fadeTransitionWidthSocket.isItemActive) {
                local_fadeTransitionWidth = fadeTransitionWidthSocket.GetData<float>();
            }
            _refTarget.fadeTransitionWidth = local_fadeTransitionWidth;
            return base.Execute( addl );
        }

/// <summary>
/// Returns fixed text joined with \r\n: the member name, a blank line, the description, then a
/// blank line.
/// </summary>
public override string GetTooltip(){
	return("fadeTransitionWidth" +"\r\n" +
"\r\n" +
"Width of the cross-fade transition zone (proportion to the current LOD's whole length) [0-1]. Only used if it's not animated." +"\r\n" +
"\r\n" +
"");
}
    }
}
