/*
 * Exposes the useGraphicAlpha flag of a UnityEngine.UI.Shadow as two graph nodes. The getter reads
 * the flag only when its data plug is pulled. The setter writes the flag when the node executes.
 * Both resolve the target Shadow from a prioritised socket on every call and throw
 * GlyphInvalidDataException when that socket has no active item, so the Shadow must be connected
 * before either node runs.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug (typeof (UnityEngine.UI.Shadow))]
    [GlyphSupportsSocket (typeof (System.Boolean))]
    [GlyphNode("UI/Shadow/UseGraphicAlpha", 100.0f, 100.0f, 0, 8, 0, 20, 0, functionSignature = "UseGraphicAlpha_Get")]
    public class GlyphShadowUseGraphicAlpha_Get : GlyphNoOp
    {
        /// <summary>
        /// Holds the Shadow resolved on the most recent read and is overwritten on every call; it
        /// is never consulted before the socket is resolved again.
        /// </summary>
        public UnityEngine.UI.Shadow _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Shadow), true, "Shadow", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(System.Boolean), "useGraphicAlpha_GetData", true, "useGraphicAlpha", false, false)]
        public GlyphDataPlug useGraphicAlphaPlug;
        
        /// <summary>
        /// The plug attribute above names this method by the matching string, so the graph pulls it
        /// on demand rather than through Execute. Example: a connected Shadow whose flag is true
        /// yields true boxed as an object.
        /// </summary>
        public object useGraphicAlpha_GetData ()
        {
            if (!_refTargetSocket.isItemActive)
            { throw (new GlyphInvalidDataException (_refTargetSocket)); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Shadow> ();
            return _refTarget.useGraphicAlpha;
        }
    
        public override string GetTooltip ()
        {
            return "useGraphicAlpha\r\n\r\nShould the shadow inherit the alpha from the graphic?\r\n\r\n";
        }
    }
    
    
    [GlyphSupportsPlug (typeof (UnityEngine.UI.Shadow), typeof (System.Boolean))]
    [GlyphNode("UI/Shadow/UseGraphicAlpha", 100.0f, 100.0f, 0, 8, 0, 20, 0, functionSignature = "UseGraphicAlpha_Set")]
    public class GlyphShadowUseGraphicAlpha : GlyphOp
    {
        public UnityEngine.UI.Shadow _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Shadow), true, "Shadow", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Keeps its value between executions: when the socket is inactive, the last value stored
        /// here, or false on a first run, is written to the Shadow.
        /// </summary>
        public System.Boolean local_useGraphicAlpha = default (System.Boolean);
        [GlyphDataSocket(typeof(System.Boolean), true, "useGraphicAlpha", "local_useGraphicAlpha", false, true, false)]
        public GlyphDataSocket useGraphicAlphaSocket;
        
        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            { throw (new GlyphInvalidDataException (_refTargetSocket)); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Shadow> ();
            
            if (useGraphicAlphaSocket.isItemActive)
            { local_useGraphicAlpha = useGraphicAlphaSocket.GetData<System.Boolean> (); }
            
            _refTarget.useGraphicAlpha = local_useGraphicAlpha;
            return base.Execute (addl);
        }
     
        public override string GetTooltip ()
        {
            return "useGraphicAlpha\r\n\r\nShould the shadow inherit the alpha from the graphic?\r\n\r\n";
        }
    }
    
    
    
    
}
