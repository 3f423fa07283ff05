/*
 * Two graph nodes that fetch a global shader float, one addressed by property name and one by the
 * integer ID from Shader.PropertyToID. On Execute each takes its key from the socket when active,
 * else from the stored local field, calls Shader.GetGlobalFloat and stores the value in retValue.
 * ResultGetData then hands that cached float to the result plug, so readers see the value as of
 * the latest Execute.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer {
    /// <summary>Auto-generated Glyph.</summary>
    ///<description>
    /// Float Shader.GetGlobalFloat( System.String name )
    /// 
    /// Gets a global float property for all shaders previously set using SetGlobalFloat.
    /// 
    /// name
    /// nameID
    ///</description>
    [GlyphSupportsPlug(new Type[] { typeof( System.String ) })]
	[GlyphSupportsSocket(new Type[] { typeof( System.Single ) })]
    [GlyphNode("Shader/GetGlobalFloat", 100, 100, functionSignature = "GetGlobalFloat (name)")]
    public class GlyphShaderGetGlobalFloat : GlyphOp {
        // Local Properties.
        public System.String local_name;
        [GlyphDataSocket(typeof(System.String), dataFieldName: "local_name", label: "name")]
        public GlyphDataSocket nameSocket;
        // Result Plugs.
        public System.Single retValue;
        [GlyphDataPlug(typeof(System.Single), "ResultGetData", label: "Single" )]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute( object addl = null ) {
            // Get name.
            if(nameSocket.isItemActive) {
                // An inactive nameSocket reuses the last local_name, so the node can read the same
                // global repeatedly without a connection.
                local_name = nameSocket.GetData<System.String>();
            }
            // This is a snapshot taken at this step; changes to the global made later in the graph
            // are not seen until the next Execute.
            retValue = Shader.GetGlobalFloat(local_name);
            return base.Execute( addl );
        }
        // Boxing makes a new object per call; a node that never executed reports 0.
        public object ResultGetData() { return retValue; }
        public override string GetTooltip() {
            return "Float Shader.GetGlobalFloat(String name)\r\n\r\nGets a global float property for all shaders previously set using SetGlobalFloat.\r\n\r\nname\r\nnameID\r\n";
        }
    }
    /// <summary>Auto-generated Glyph.</summary>
    ///<description>
    /// Float Shader.GetGlobalFloat( System.Int32 nameID )
    /// 
    /// Gets a global float property for all shaders previously set using SetGlobalFloat.
    /// 
    /// name
    /// nameID
    ///</description>
    [GlyphSupportsPlug(new Type[] { typeof( System.Int32 ) })]
	[GlyphSupportsSocket(new Type[] { typeof( System.Single ) })]
    [GlyphNode("Shader/GetGlobalFloat", 100, 100, functionSignature = "GetGlobalFloat (nameID)")]
    public class GlyphShaderGetGlobalFloat_1 : GlyphOp {
        // Local Properties.
        public System.Int32 local_nameID;
        [GlyphDataSocket(typeof(System.Int32), dataFieldName: "local_nameID", label: "nameID")]
        public GlyphDataSocket nameIDSocket;
        // Result Plugs.
        public System.Single retValue;
        [GlyphDataPlug(typeof(System.Single), "ResultGetData", label: "Single" )]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute( object addl = null ) {
            // Get nameID.
            if(nameIDSocket.isItemActive) {
                // The ID is used as given; it reads the intended global only if it came from
                // Shader.PropertyToID for that property's name.
                local_nameID = nameIDSocket.GetData<System.Int32>();
            }
            retValue = Shader.GetGlobalFloat(local_nameID);
            return base.Execute( addl );
        }
        public object ResultGetData() { return retValue; }
        public override string GetTooltip() {
            return "Float Shader.GetGlobalFloat(Int nameID)\r\n\r\nGets a global float property for all shaders previously set using SetGlobalFloat.\r\n\r\nname\r\nnameID\r\n";
        }
    }
}
