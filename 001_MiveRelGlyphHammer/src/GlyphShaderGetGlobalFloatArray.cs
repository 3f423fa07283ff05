/*
 * Two graph nodes that fetch a global shader float array, keyed by property name in
 * GlyphShaderGetGlobalFloatArray_2 and by integer property ID in GlyphShaderGetGlobalFloatArray_3.
 * Execute resolves the key from the socket when active, otherwise from the stored local field. It
 * then calls Shader.GetGlobalFloatArray and keeps the array in retValue. The result plug, declared
 * as a Single array connector, returns that array through ResultGetData.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer {
    /// <summary>Auto-generated Glyph.</summary>
    ///<description>
    /// Single[] Shader.GetGlobalFloatArray( System.String name )
    /// 
    /// Gets a global float array for all shaders previously set using SetGlobalFloatArray.
    /// 
    /// name
    /// nameID
    ///</description>
    [GlyphSupportsPlug(new Type[] { typeof( System.String ) })]
	[GlyphSupportsSocket(new Type[] { typeof( System.Single ) })]
    [GlyphNode("Shader/GetGlobalFloatArray", 100, 100, functionSignature = "GetGlobalFloatArray (name)")]
    public class GlyphShaderGetGlobalFloatArray_2 : GlyphOp {
        // Local Properties.
        public System.String local_name;
        [GlyphDataSocket(typeof(System.String), dataFieldName: "local_name", label: "name")]
        public GlyphDataSocket nameSocket;
        // Result Plugs.
        public System.Single[] retValue;
        // The Single[] type and arrayConnector mark this output as a whole array rather than one
        // float.
        [GlyphDataPlug(typeof(System.Single[]), "ResultGetData", label: "Single", arrayConnector: true )]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute( object addl = null ) {
            // Get name.
            if(nameSocket.isItemActive) {
                local_name = nameSocket.GetData<System.String>();
            }
            // The returned array is stored as is, and ResultGetData hands out this same array, so
            // a reader that edits an element changes what every later reader of this plug sees.
            retValue = Shader.GetGlobalFloatArray(local_name);
            return base.Execute( addl );
        }
        public object ResultGetData() { return retValue; }
        public override string GetTooltip() {
            return "Single[] Shader.GetGlobalFloatArray(String name)\r\n\r\nGets a global float array for all shaders previously set using SetGlobalFloatArray.\r\n\r\nname\r\nnameID\r\n";
        }
    }
    /// <summary>Auto-generated Glyph.</summary>
    ///<description>
    /// Single[] Shader.GetGlobalFloatArray( System.Int32 nameID )
    /// 
    /// Gets a global float array for all shaders previously set using SetGlobalFloatArray.
    /// 
    /// name
    /// nameID
    ///</description>
    [GlyphSupportsPlug(new Type[] { typeof( System.Int32 ) })]
	[GlyphSupportsSocket(new Type[] { typeof( System.Single ) })]
    [GlyphNode("Shader/GetGlobalFloatArray", 100, 100, functionSignature = "GetGlobalFloatArray (nameID)")]
    public class GlyphShaderGetGlobalFloatArray_3 : GlyphOp {
        // Local Properties.
        public System.Int32 local_nameID;
        [GlyphDataSocket(typeof(System.Int32), dataFieldName: "local_nameID", label: "nameID")]
        public GlyphDataSocket nameIDSocket;
        // Result Plugs.
        public System.Single[] retValue;
        [GlyphDataPlug(typeof(System.Single[]), "ResultGetData", label: "Single", arrayConnector: true )]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute( object addl = null ) {
            // Get nameID.
            if(nameIDSocket.isItemActive) {
                // Without an active socket, the stored local_nameID is reused across runs.
                local_nameID = nameIDSocket.GetData<System.Int32>();
            }
            // This reads the array under the ID; nameID must come from Shader.PropertyToID for the
            // same property name to match the name-based node.
            retValue = Shader.GetGlobalFloatArray(local_nameID);
            return base.Execute( addl );
        }
        // Returns the array from the most recent Execute, not a fresh read of the global.
        public object ResultGetData() { return retValue; }
        public override string GetTooltip() {
            return "Single[] Shader.GetGlobalFloatArray(Int nameID)\r\n\r\nGets a global float array for all shaders previously set using SetGlobalFloatArray.\r\n\r\nname\r\nnameID\r\n";
        }
    }
}
