/*
 * Graph nodes that read and write the key string of a SemanticMeaning value. The getter, a
 * GlyphNoOp, computes on demand: key_GetData reads the target from its required socket each time
 * keyPlug is queried. The setter runs in the execution flow. It reads the target, takes a new key
 * from keySocket when that socket is active, stores the key into its own _refTarget and exposes
 * the result through ResultGetData.
 */
using System;
using UnityEngine;
using UnityEngine.Windows.Speech;
namespace MiveRel.GlyphHammer {
    /// <summary>Auto-generated Glyph.</summary>
    ///<description>
    /// key
    /// 
    /// A key of semaning meaning.
    ///</description>
    [GlyphSupportsPlug(new Type[] { typeof( SemanticMeaning ) })]
	[GlyphSupportsSocket(new Type[] { typeof( System.String ) })]
    [GlyphNode( "SemanticMeaning/Key", 100, 100, functionSignature = "Key_Get" )]
    public class GlyphSemanticMeaningKey_Get : GlyphNoOp {
        // Reference Target.
        public SemanticMeaning _refTarget;
        [GlyphDataSocket(typeof(SemanticMeaning), connectionRequired: true, label: "SemanticMeaning", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Result Plugs.
        [GlyphDataPlug(typeof(System.String), "key_GetData", label: "key" )]
        public GlyphDataPlug keyPlug;
        // The string in the attribute on keyPlug names this method, so both must change together
        // on a rename.
        public object key_GetData() {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException( _refTargetSocket );
            }
            _refTarget = _refTargetSocket.GetData<SemanticMeaning>();
            // Returns the key as it stands at query time; a null key passes through as null.
            return _refTarget.key;
        }
        public override string GetTooltip() {
            return "key\r\n\r\nA key of semaning meaning.\r\n\r\n";
        }
    }
    /// <summary>Auto-generated Glyph.</summary>
    ///<description>
    /// key
    /// 
    /// A key of semaning meaning.
    ///</description>
    [GlyphSupportsPlug(new Type[] { typeof( SemanticMeaning ), typeof( System.String ) })]
    [GlyphNode("SemanticMeaning/Key", 100, 100, functionSignature = "Key_Set")]
    public class GlyphSemanticMeaningKey : GlyphOp {
        // Reference Target.
        public SemanticMeaning _refTarget;
        [GlyphDataSocket(typeof(SemanticMeaning), connectionRequired: true, label: "SemanticMeaning", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(SemanticMeaning), "ResultGetData", true, "SemanticMeaning")]
        public GlyphDataPlug result;
        // Local Properties.
        public System.String local_key;
        [GlyphDataSocket(typeof(System.String), dataFieldName: "local_key", label: "key")]
        public GlyphDataSocket keySocket;
        public override GlyphExecutionPlug[] Execute( object addl = null ) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException( _refTargetSocket );
            }
            // SemanticMeaning is a struct, so _refTarget is a copy, and the assignment below does
            // not alter the upstream value.
            _refTarget = _refTargetSocket.GetData<SemanticMeaning>();
            // Get key.
            if(keySocket.isItemActive) {
                local_key = keySocket.GetData<System.String>();
            }
            // With keySocket inactive, the previous local_key is written, whatever it holds, so an
            // unwired node repeats its stored key on every run.
            _refTarget.key = local_key;
            return base.Execute( addl );
        }
        public override string GetTooltip() {
            return "key\r\n\r\nA key of semaning meaning.\r\n\r\n";
        }
    }
}
