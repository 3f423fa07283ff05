/*
 * Graph node that calls SetCullingPlane on a ScriptableCullingParameters value. Execute first
 * requires and reads the target from _refTargetSocket. It then refreshes local_index and
 * local_plane from their sockets when each is active, applies the plane to the node's _refTarget
 * copy and continues through base.Execute. The edited parameters leave the node through the result
 * plug.
 */
using System;
using UnityEngine;
using UnityEngine.Experimental.Rendering;
namespace MiveRel.GlyphHammer {
    /// <summary>Auto-generated Glyph.</summary>
    ///<description>
    /// Void ScriptableCullingParameters.SetCullingPlane( Int32 index,
    /// 		Plane plane )
    /// 
    /// Set the culling plane at a given index.
    /// 
    /// index
    /// plane
    ///</description>
    [GlyphSupportsPlug(new Type[] { typeof( ScriptableCullingParameters ), typeof( System.Int32 ), typeof( Plane ) })]
    [GlyphNode("ScriptableCullingParameters/SetCullingPlane", 100, 100, functionSignature = "SetCullingPlane (index, plane)")]
    public class GlyphScriptableCullingParametersSetCullingPlane : GlyphOp {
        // Reference Target.
        public ScriptableCullingParameters _refTarget;
        [GlyphDataSocket(typeof(ScriptableCullingParameters), connectionRequired: true, label: "ScriptableCullingParameters", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(ScriptableCullingParameters), "ResultGetData", true, "ScriptableCullingParameters")]
        public GlyphDataPlug result;
        // Local Properties.
        public System.Int32 local_index;
        [GlyphDataSocket(typeof(System.Int32), dataFieldName: "local_index", label: "index")]
        public GlyphDataSocket indexSocket;
        public UnityEngine.Plane local_plane;
        [GlyphDataSocket(typeof(UnityEngine.Plane), label: "plane")]
        public GlyphDataSocket planeSocket;
        public override GlyphExecutionPlug[] Execute( object addl = null ) {
            if(!_refTargetSocket.isItemActive) {
                // Throwing here stops the node before SetCullingPlane runs, so a missing target
                // never leaves a half-applied edit.
                throw new GlyphInvalidDataException( _refTargetSocket );
            }
            _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
            // Get index.
            if(indexSocket.isItemActive) {
                local_index = indexSocket.GetData<System.Int32>();
            }
            // Get plane.
            if(planeSocket.isItemActive) {
                // An inactive socket leaves the previous plane in place; a Plane that was never
                // set is the zero default, with normal (0,0,0) and distance 0.
                local_plane = planeSocket.GetData<UnityEngine.Plane>();
            }
            // Index and plane are used as they stand; this node adds no range check of its own, so
            // the bounds are those of SetCullingPlane.
            _refTarget.SetCullingPlane(local_index, local_plane);
            return base.Execute( addl );
        }
        public override string GetTooltip() {
            return "Void ScriptableCullingParameters.SetCullingPlane(Int index, Plane plane)\r\n\r\nSet the culling plane at a given index.\r\n\r\nindex\r\nplane\r\n";
        }
    }
}
