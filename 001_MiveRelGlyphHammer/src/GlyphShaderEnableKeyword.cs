/*
 * Graph node that sets a global shader keyword when executed. The keyword comes from keywordSocket
 * when active, else from the stored local_keyword, and control then passes to base.Execute.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer {
    /// <summary>Auto-generated Glyph.</summary>
    ///<description>
    /// Void Shader.EnableKeyword( System.String keyword )
    /// 
    /// Set a global shader keyword.
    /// 
    /// keyword
    ///</description>
    [GlyphSupportsPlug(new Type[] { typeof( System.String ) })]
    [GlyphNode("Shader/EnableKeyword", 100, 100, functionSignature = "EnableKeyword (keyword)")]
    public class GlyphShaderEnableKeyword : GlyphOp {
        // Local Properties.
        public System.String local_keyword;
        [GlyphDataSocket(typeof(System.String), dataFieldName: "local_keyword", label: "keyword")]
        public GlyphDataSocket keywordSocket;
        public override GlyphExecutionPlug[] Execute( object addl = null ) {
            // Get keyword.
            if(keywordSocket.isItemActive) {
                local_keyword = keywordSocket.GetData<System.String>();
            }
            // Global state: the keyword stays on for all shaders until a Shader.DisableKeyword
            // call, such as the companion node's, clears it again.
            Shader.EnableKeyword(local_keyword);
            return base.Execute( addl );
        }
        public override string GetTooltip() {
            return "Void Shader.EnableKeyword(String keyword)\r\n\r\nSet a global shader keyword.\r\n\r\nkeyword\r\n";
        }
    }
}
