/*
 * Two graph nodes for the shadowDistance of ScriptableCullingParameters, sharing one node path and
 * told apart by functionSignature. The getter has no Execute of its own: each time its
 * shadowDistancePlug is read, shadowDistance_GetData fetches the target afresh and returns its
 * shadowDistance. The setter runs in the execution flow, writing local_shadowDistance into its
 * _refTarget copy and passing that copy on through its result plug.
 */
using System;
using UnityEngine.Experimental.Rendering;
namespace MiveRel.GlyphHammer {
    /// <summary>Auto-generated Glyph.</summary>
    ///<description>
    /// shadowDistance
    /// 
    /// Shadow distance to use for the cull.
    ///</description>
    [GlyphSupportsPlug(new Type[] { typeof( ScriptableCullingParameters ) })]
	[GlyphSupportsSocket(new Type[] { typeof( System.Single ) })]
    [GlyphNode( "ScriptableCullingParameters/ShadowDistance", 100, 100, functionSignature = "ShadowDistance_Get" )]
    public class GlyphScriptableCullingParametersShadowDistance_Get : GlyphNoOp {
        // Reference Target.
        public ScriptableCullingParameters _refTarget;
        [GlyphDataSocket(typeof(ScriptableCullingParameters), connectionRequired: true, label: "ScriptableCullingParameters", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Result Plugs.
        [GlyphDataPlug(typeof(System.Single), "shadowDistance_GetData", label: "shadowDistance" )]
        public GlyphDataPlug shadowDistancePlug;
        // Runs whenever the plug's value is requested, so it reflects the target at read time
        // rather than at any earlier step; the method name must stay in step with the string in
        // the plug attribute above.
        public object shadowDistance_GetData() {
            // Without an active target there is nothing to read, so the request fails with
            // GlyphInvalidDataException instead of returning a default.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException( _refTargetSocket );
            }
            _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
            // The float is boxed into object for the plug.
            return _refTarget.shadowDistance;
        }
        public override string GetTooltip() {
            return "shadowDistance\r\n\r\nShadow distance to use for the cull.\r\n\r\n";
        }
    }
    /// <summary>Auto-generated Glyph.</summary>
    ///<description>
    /// shadowDistance
    /// 
    /// Shadow distance to use for the cull.
    ///</description>
    [GlyphSupportsPlug(new Type[] { typeof( ScriptableCullingParameters ), typeof( System.Single ) })]
    [GlyphNode("ScriptableCullingParameters/ShadowDistance", 100, 100, functionSignature = "ShadowDistance_Set")]
    public class GlyphScriptableCullingParametersShadowDistance : GlyphOp {
        // Reference Target.
        public ScriptableCullingParameters _refTarget;
        [GlyphDataSocket(typeof(ScriptableCullingParameters), connectionRequired: true, label: "ScriptableCullingParameters", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(ScriptableCullingParameters), "ResultGetData", true, "ScriptableCullingParameters")]
        public GlyphDataPlug result;
        // Local Properties.
        public System.Single local_shadowDistance;
        [GlyphDataSocket(typeof(System.Single), dataFieldName: "local_shadowDistance", label: "shadowDistance")]
        public GlyphDataSocket shadowDistanceSocket;
        public override GlyphExecutionPlug[] Execute( object addl = null ) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException( _refTargetSocket );
            }
            // Copy of the incoming struct; setting shadowDistance below changes only this copy,
            // which ResultGetData then serves.
            _refTarget = _refTargetSocket.GetData<ScriptableCullingParameters>();
            // Get shadowDistance.
            if(shadowDistanceSocket.isItemActive) {
                local_shadowDistance = shadowDistanceSocket.GetData<System.Single>();
            }
            // If shadowDistanceSocket was inactive, the previous local_shadowDistance is written,
            // which is 0 on a node that never received one.
            _refTarget.shadowDistance = local_shadowDistance;
            return base.Execute( addl );
        }
        public override string GetTooltip() {
            return "shadowDistance\r\n\r\nShadow distance to use for the cull.\r\n\r\n";
        }
    }
}
