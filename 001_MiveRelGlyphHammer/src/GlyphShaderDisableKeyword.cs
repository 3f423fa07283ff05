/*
 * Graph node that clears a global shader keyword when executed. It takes the keyword string from
 * keywordSocket if that socket is active, otherwise reuses local_keyword, then continues through
 * base.Execute.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer {
    /// <summary>Auto-generated Glyph.</summary>
    ///<description>
    /// Void Shader.DisableKeyword( System.String keyword )
    /// 
    /// Unset a global shader keyword.
    /// 
    /// keyword
    ///</description>
    [GlyphSupportsPlug(new Type[] { typeof( System.String ) })]
    [GlyphNode("Shader/DisableKeyword", 100, 100, functionSignature = "DisableKeyword (keyword)")]
    public class GlyphShaderDisableKeyword : GlyphOp {
        // Local Properties.
        public System.String local_keyword;
        [GlyphDataSocket(typeof(System.String), dataFieldName: "local_keyword", label: "keyword")]
        public GlyphDataSocket keywordSocket;
        public override GlyphExecutionPlug[] Execute( object addl = null ) {
            // Get keyword.
            if(keywordSocket.isItemActive) {
                local_keyword = keywordSocket.GetData<System.String>();
            }
            // The change is global: it affects every shader using this keyword, not one material,
            // until something enables the keyword again.
            Shader.DisableKeyword(local_keyword);
            return base.Execute( addl );
        }
        public override string GetTooltip() {
            return "Void Shader.DisableKeyword(String keyword)\r\n\r\nUnset a global shader keyword.\r\n\r\nkeyword\r\n";
        }
    }
}
