/*
 * Graph node that overwrites the sceneMask of a ScriptableCullingParameters value. Execute pulls
 * the parameters from the required _refTargetSocket. It takes a new mask from sceneMaskSocket only
 * when that socket is active, writes the mask into the node's own _refTarget, then hands control
 * to base.Execute. Downstream nodes see the edited parameters through the result plug, which
 * serves _refTarget via ResultGetData.
 */
using System;
using UnityEngine;
using UnityEngine.Experimental.Rendering;
namespace MiveRel.GlyphHammer {
    /// <summary>Auto-generated Glyph.</summary>
    ///<description>
    /// sceneMask
    /// 
    /// Scene Mask to use for the cull.
    ///</description>
    [GlyphSupportsPlug(new Type[] { typeof( ScriptableCullingParameters ), typeof( System.Int64 ) })]
    [GlyphNode("ScriptableCullingParameters/SceneMask", 100, 100, functionSignature = "SceneMask_Set")]
    public class GlyphScriptableCullingParametersSceneMask : GlyphOp {
        // Reference Target.
        public ScriptableCullingParameters _refTarget;
        [GlyphDataSocket(typeof(ScriptableCullingParameters), connectionRequired: true, label: "ScriptableCullingParameters", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(ScriptableCullingParameters), "ResultGetData", true, "ScriptableCullingParameters")]
        public GlyphDataPlug result;
        // Local Properties.
        public System.Int64 local_sceneMask;
        [GlyphDataSocket(typeof(System.Int64), dataFieldName: "local_sceneMask", label: "sceneMask")]
        public GlyphDataSocket sceneMaskSocket;
        public override GlyphExecutionPlug[] Execute( object addl = null ) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException( _refTargetSocket );
            }
            // ScriptableCullingParameters is a struct, so this is a copy, and the write below
            // changes only this node's _refTarget.
            _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
            // Get sceneMask.
            if(sceneMaskSocket.isItemActive) {
                local_sceneMask = sceneMaskSocket.GetData<System.Int64>();
            }
            // With sceneMaskSocket inactive, local_sceneMask keeps its previous value, which is 0
            // if nothing ever set it.
            _refTarget.sceneMask = local_sceneMask;
            return base.Execute( addl );
        }
        public override string GetTooltip() {
            return "sceneMask\r\n\r\nScene Mask to use for the cull.\r\n\r\n";
        }
    }
}
