/*
 * Reads the renderer array from an LOD, served as an array-connector plug that connected nodes
 * pull through renderers_GetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("LOD/Renderers", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Renderers_Get")]
    [GlyphSupportsPlug(typeof(LOD))]
    [GlyphSupportsSocket(typeof(Renderer))]
    public class GlyphLODRenderers_Get : GlyphNoOp {
        //Member function reference
        //http://docs.unity3d.com/ScriptReference/LOD.html

        public LOD _refTarget;
        [GlyphDataSocket(typeof(LOD), true, "LOD", null, false, true, false, hasPriority = true)]public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Renderer), "renderers_GetData", true, "renderers", false, false, isArrayConnector = true)]public GlyphDataPlug renderersPlug;
        /// <summary>
        /// Fetches the LOD on each call and throws GlyphInvalidDataException when its socket is
        /// inactive. Returns the array the LOD holds, typed as object.
        /// </summary>
        public object renderers_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (LOD)_refTargetSocket.GetData<LOD>();
            return _refTarget.renderers;
        }

public override string GetTooltip(){
	return("renderers" +"\r\n" +
"\r\n" +
"List of renderers for this LOD level." +"\r\n" +
"\r\n" +
"");
}
    }
}
