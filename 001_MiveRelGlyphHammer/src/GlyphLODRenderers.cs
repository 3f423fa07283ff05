/*
 * Replaces the renderer list of an LOD and passes the edited LOD on through the result plug.
 * Execute requires the LOD socket and takes a Renderer array from the array-connector socket when
 * that socket is active. It writes the array into the node's LOD copy, then runs the base op.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("LOD/Renderers", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Renderers_Set")]
    [GlyphSupportsPlug(typeof(LOD), typeof(Renderer))]
    public class GlyphLODRenderers : GlyphOp {
        //Member function reference
        //http://docs.unity3d.com/ScriptReference/LOD.html

        public LOD _refTarget;
        [GlyphDataSocket(typeof(LOD), true, "LOD", null, false, true, false, hasPriority = true)]public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Returns the copy edited in Execute. Reading it before Execute has run gives whatever
        /// _refTarget last held.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(LOD), "ResultGetData", true, "LOD")]
        public GlyphDataPlug result;
        /// <summary>
        /// Unlike the scalar nodes, the socket attribute names no field here. An inactive socket
        /// leaves whatever array this field last held.
        /// </summary>
        public Renderer[] local_renderers;
        [GlyphDataSocket(typeof(Renderer), true, "renderers", null, false, true, false, isArrayConnector = true)]public GlyphDataSocket renderersSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (LOD)_refTargetSocket.GetData<LOD>();
            if (renderersSocket.isItemActive) {
                local_renderers = renderersSocket.GetData<Renderer[]>();
            }
            _refTarget.renderers = local_renderers;
            return base.Execute( addl );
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
