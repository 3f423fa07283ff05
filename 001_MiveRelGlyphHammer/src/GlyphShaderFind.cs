/*
 * Graph node that looks up a Shader by name during Execute and keeps it in retValue, which the
 * result plug serves through ResultGetData. The name comes from nameSocket when active, otherwise
 * from the stored local_name.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer {
    /// <summary>Auto-generated Glyph.</summary>
    ///<description>
    /// Shader Shader.Find( System.String name )
    /// 
    /// Finds a shader with the given name.
    /// 
    /// name
    ///</description>
    [GlyphSupportsPlug(new Type[] { typeof( System.String ) })]
	[GlyphSupportsSocket(new Type[] { typeof( Shader ) })]
    [GlyphNode("Shader/Find", 100, 100, functionSignature = "Find (name)")]
    public class GlyphShaderFind : GlyphOp {
        // Local Properties.
        public System.String local_name;
        [GlyphDataSocket(typeof(System.String), dataFieldName: "local_name", label: "name")]
        public GlyphDataSocket nameSocket;
        // Result Plugs.
        public Shader retValue;
        [GlyphDataPlug(typeof(Shader), "ResultGetData", label: "Shader" )]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute( object addl = null ) {
            // Get name.
            if(nameSocket.isItemActive) {
                local_name = nameSocket.GetData<System.String>();
            }
            // Shader.Find returns null when no shader by that name is available, so the result
            // plug can carry null.
            retValue = Shader.Find(local_name);
            return base.Execute( addl );
        }
        // Holds the shader from the last Execute; read before any run, it gives null.
        public object ResultGetData() { return retValue; }
        public override string GetTooltip() {
            return "Shader Shader.Find(String name)\r\n\r\nFinds a shader with the given name.\r\n\r\nname\r\n";
        }
    }
}
