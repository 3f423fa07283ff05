/*
 * Graph node that sets the cull distance for one layer on a ScriptableCullingParameters value.
 * Execute demands the target from _refTargetSocket and refreshes local_layerIndex and
 * local_distance from their sockets when active. It then calls SetLayerCullDistance on the node's
 * _refTarget copy and passes control to base.Execute. Later nodes read the changed parameters from
 * the result plug through ResultGetData.
 */
using System;
using UnityEngine;
using UnityEngine.Experimental.Rendering;
namespace MiveRel.GlyphHammer {
    /// <summary>Auto-generated Glyph.</summary>
    ///<description>
    /// Void ScriptableCullingParameters.SetLayerCullDistance( Int32 layerIndex,
    /// 		Single distance )
    /// 
    /// Set the distance for the culling of a specific layer.
    /// 
    /// layerIndex
    /// distance
    ///</description>
    [GlyphSupportsPlug(new Type[] { typeof( ScriptableCullingParameters ), typeof( System.Int32 ), typeof( System.Single ) })]
    [GlyphNode("ScriptableCullingParameters/SetLayerCullDistance", 100, 100, functionSignature = "SetLayerCullDistance (layerIndex, distance)")]
    public class GlyphScriptableCullingParametersSetLayerCullDistance : GlyphOp {
        // Reference Target.
        public ScriptableCullingParameters _refTarget;
        [GlyphDataSocket(typeof(ScriptableCullingParameters), connectionRequired: true, label: "ScriptableCullingParameters", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Serves the edited _refTarget, boxed, to whatever reads the result plug.
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(ScriptableCullingParameters), "ResultGetData", true, "ScriptableCullingParameters")]
        public GlyphDataPlug result;
        // Local Properties.
        public System.Int32 local_layerIndex;
        [GlyphDataSocket(typeof(System.Int32), dataFieldName: "local_layerIndex", label: "layerIndex")]
        public GlyphDataSocket layerIndexSocket;
        public System.Single local_distance;
        [GlyphDataSocket(typeof(System.Single), dataFieldName: "local_distance", label: "distance")]
        public GlyphDataSocket distanceSocket;
        public override GlyphExecutionPlug[] Execute( object addl = null ) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException( _refTargetSocket );
            }
            // The struct is copied into _refTarget here, so the call below edits this copy, not
            // the value held by the upstream node.
            _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
            // Get layerIndex.
            if(layerIndexSocket.isItemActive) {
                local_layerIndex = layerIndexSocket.GetData<System.Int32>();
            }
            // Get distance.
            if(distanceSocket.isItemActive) {
                // Each input keeps its last value when its socket is inactive. For example, with
                // only distanceSocket wired to 50 and local_layerIndex still 0, the node calls
                // SetLayerCullDistance(0, 50) and edits layer 0.
                local_distance = distanceSocket.GetData<System.Single>();
            }
            _refTarget.SetLayerCullDistance(local_layerIndex, local_distance);
            return base.Execute( addl );
        }
        public override string GetTooltip() {
            return "Void ScriptableCullingParameters.SetLayerCullDistance(Int layerIndex, Float distance)\r\n\r\nSet the distance for the culling of a specific layer.\r\n\r\nlayerIndex\r\ndistance\r\n";
        }
    }
}
