/*
 * Two graph nodes that fetch a global shader int, one by property name and one by the integer ID
 * that Shader.PropertyToID yields for that name. On Execute each node takes its key from its
 * socket when active, otherwise from the stored local field. It then calls Shader.GetGlobalInt and
 * caches the answer in retValue. ResultGetData serves the cached int to the result plug, so the
 * plug reflects the latest Execute rather than the live global.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer {
    /// <summary>Auto-generated Glyph.</summary>
    ///<description>
    /// Int32 Shader.GetGlobalInt( System.String name )
    /// 
    /// Gets a global int property for all shaders previously set using SetGlobalInt.
    /// 
    /// name
    /// nameID
    ///</description>
    [GlyphSupportsPlug(new Type[] { typeof( System.String ) })]
	[GlyphSupportsSocket(new Type[] { typeof( System.Int32 ) })]
    [GlyphNode("Shader/GetGlobalInt", 100, 100, functionSignature = "GetGlobalInt (name)")]
    public class GlyphShaderGetGlobalInt : GlyphOp {
        // Local Properties.
        public System.String local_name;
        [GlyphDataSocket(typeof(System.String), dataFieldName: "local_name", label: "name")]
        public GlyphDataSocket nameSocket;
        // Result Plugs.
        public System.Int32 retValue;
        [GlyphDataPlug(typeof(System.Int32), "ResultGetData", label: "Int32" )]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute( object addl = null ) {
            // Get name.
            if(nameSocket.isItemActive) {
                local_name = nameSocket.GetData<System.String>();
            }
            // The int is read once per Execute and cached; a later change to the global is not
            // reflected until the node runs again.
            retValue = Shader.GetGlobalInt(local_name);
            return base.Execute( addl );
        }
        // Each call boxes retValue into a new object; a node that has not executed yet reports 0.
        public object ResultGetData() { return retValue; }
        public override string GetTooltip() {
            return "Int Shader.GetGlobalInt(String name)\r\n\r\nGets a global int property for all shaders previously set using SetGlobalInt.\r\n\r\nname\r\nnameID\r\n";
        }
    }
    /// <summary>Auto-generated Glyph.</summary>
    ///<description>
    /// Int32 Shader.GetGlobalInt( System.Int32 nameID )
    /// 
    /// Gets a global int property for all shaders previously set using SetGlobalInt.
    /// 
    /// name
    /// nameID
    ///</description>
    [GlyphSupportsPlug(new Type[] { typeof( System.Int32 ) })]
	[GlyphSupportsSocket(new Type[] { typeof( System.Int32 ) })]
    [GlyphNode("Shader/GetGlobalInt", 100, 100, functionSignature = "GetGlobalInt (nameID)")]
    public class GlyphShaderGetGlobalInt_1 : GlyphOp {
        // Local Properties.
        public System.Int32 local_nameID;
        [GlyphDataSocket(typeof(System.Int32), dataFieldName: "local_nameID", label: "nameID")]
        public GlyphDataSocket nameIDSocket;
        // Result Plugs.
        public System.Int32 retValue;
        [GlyphDataPlug(typeof(System.Int32), "ResultGetData", label: "Int32" )]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute( object addl = null ) {
            // Get nameID.
            if(nameIDSocket.isItemActive) {
                local_nameID = nameIDSocket.GetData<System.Int32>();
            }
            // nameID must be the ID that Shader.PropertyToID returns for the property name; with
            // nameIDSocket inactive, the stored local_nameID is used, which is 0 if never set.
            retValue = Shader.GetGlobalInt(local_nameID);
            return base.Execute( addl );
        }
        // Serves the cached int from the latest Execute.
        public object ResultGetData() { return retValue; }
        public override string GetTooltip() {
            return "Int Shader.GetGlobalInt(Int nameID)\r\n\r\nGets a global int property for all shaders previously set using SetGlobalInt.\r\n\r\nname\r\nnameID\r\n";
        }
    }
}
