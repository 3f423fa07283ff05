/*
 * Graph nodes that read and write the values array of a SemanticMeaning. The getter computes
 * lazily: each request on valuesPlug runs values_GetData, which requires the target socket and
 * returns the values array. The setter, on Execute, reads the target into its own copy and
 * replaces local_values from valuesSocket when active. It then assigns that array to the copy's
 * values and publishes the copy through ResultGetData.
 */
using System;
using UnityEngine;
using UnityEngine.Windows.Speech;
namespace MiveRel.GlyphHammer {
    /// <summary>Auto-generated Glyph.</summary>
    ///<description>
    /// values
    /// 
    /// Values of semantic property that the correspond to the semantic meaning key.
    ///</description>
    [GlyphSupportsPlug(new Type[] { typeof( SemanticMeaning ) })]
	[GlyphSupportsSocket(new Type[] { typeof( System.String ) })]
    [GlyphNode( "SemanticMeaning/Values", 100, 100, functionSignature = "Values_Get" )]
    public class GlyphSemanticMeaningValues_Get : GlyphNoOp {
        // Reference Target.
        public SemanticMeaning _refTarget;
        [GlyphDataSocket(typeof(SemanticMeaning), connectionRequired: true, label: "SemanticMeaning", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Result Plugs.
        [GlyphDataPlug(typeof(System.String), "values_GetData", label: "values", isArrayConnector = true )]
        public GlyphDataPlug valuesPlug;
        // The plug is declared with element type String and isArrayConnector, and this method
        // supplies the whole string array.
        public object values_GetData() {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException( _refTargetSocket );
            }
            _refTarget = _refTargetSocket.GetData<SemanticMeaning>();
            // The array itself is returned, not a copy of its elements, so a reader that changes
            // an element changes the array that SemanticMeaning refers to.
            return _refTarget.values;
        }
        public override string GetTooltip() {
            return "values\r\n\r\nValues of semantic property that the correspond to the semantic meaning key.\r\n\r\n";
        }
    }
    /// <summary>Auto-generated Glyph.</summary>
    ///<description>
    /// values
    /// 
    /// Values of semantic property that the correspond to the semantic meaning key.
    ///</description>
    [GlyphSupportsPlug(new Type[] { typeof( SemanticMeaning ), typeof( System.String ) })]
    [GlyphNode("SemanticMeaning/Values", 100, 100, functionSignature = "Values_Set")]
    public class GlyphSemanticMeaningValues : GlyphOp {
        // Reference Target.
        public SemanticMeaning _refTarget;
        [GlyphDataSocket(typeof(SemanticMeaning), connectionRequired: true, label: "SemanticMeaning", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(SemanticMeaning), "ResultGetData", true, "SemanticMeaning")]
        public GlyphDataPlug result;
        // Local Properties.
        public System.String[] local_values;
        [GlyphDataSocket(typeof(System.String[]), label: "values", isArrayConnector = true)]
        public GlyphDataSocket valuesSocket;
        public override GlyphExecutionPlug[] Execute( object addl = null ) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException( _refTargetSocket );
            }
            // The struct is copied into _refTarget here, and the array assigned below lands only
            // in this copy.
            _refTarget = _refTargetSocket.GetData<SemanticMeaning>();
            // Get values.
            if(valuesSocket.isItemActive) {
                local_values = valuesSocket.GetData<System.String[]>();
            }
            // The array reference is shared, not cloned, so later changes to the elements of
            // local_values show up in the result too. An inactive valuesSocket leaves the previous
            // array in place.
            _refTarget.values = local_values;
            return base.Execute( addl );
        }
        public override string GetTooltip() {
            return "values\r\n\r\nValues of semantic property that the correspond to the semantic meaning key.\r\n\r\n";
        }
    }
}
