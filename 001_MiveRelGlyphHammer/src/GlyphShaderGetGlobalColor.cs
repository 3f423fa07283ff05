/*
 * Two graph nodes that read a global shader color, one keyed by property name and one by integer
 * property ID. Each resolves its key during Execute, from its socket when active or from the
 * stored local field otherwise. It then calls the matching Shader.GetGlobalColor overload and
 * caches the result in retValue. The result plug serves that cached color through ResultGetData,
 * so it reflects the most recent Execute, not the current global.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer {
    /// <summary>Auto-generated Glyph.</summary>
    ///<description>
    /// Color Shader.GetGlobalColor( System.String name )
    /// 
    /// Gets a global color property for all shaders previously set using SetGlobalColor.
    /// 
    /// name
    /// nameID
    ///</description>
    [GlyphSupportsPlug(new Type[] { typeof( System.String ) })]
	[GlyphSupportsSocket(new Type[] { typeof( Color ) })]
    [GlyphNode("Shader/GetGlobalColor", 100, 100, functionSignature = "GetGlobalColor (name)")]
    public class GlyphShaderGetGlobalColor : GlyphOp {
        // Local Properties.
        public System.String local_name;
        [GlyphDataSocket(typeof(System.String), dataFieldName: "local_name", label: "name")]
        public GlyphDataSocket nameSocket;
        // Result Plugs.
        public Color retValue;
        [GlyphDataPlug(typeof(Color), "ResultGetData", label: "Color" )]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute( object addl = null ) {
            // Get name.
            if(nameSocket.isItemActive) {
                local_name = nameSocket.GetData<System.String>();
            }
            // The color is read once here; a later SetGlobalColor does not change retValue until
            // this node executes again.
            retValue = Shader.GetGlobalColor(local_name);
            return base.Execute( addl );
        }
        // Color is a struct, so each call boxes a fresh copy of retValue; before the first Execute
        // it is the default (0,0,0,0).
        public object ResultGetData() { return retValue; }
        public override string GetTooltip() {
            return "Color Shader.GetGlobalColor(String name)\r\n\r\nGets a global color property for all shaders previously set using SetGlobalColor.\r\n\r\nname\r\nnameID\r\n";
        }
    }
    /// <summary>Auto-generated Glyph.</summary>
    ///<description>
    /// Color Shader.GetGlobalColor( System.Int32 nameID )
    /// 
    /// Gets a global color property for all shaders previously set using SetGlobalColor.
    /// 
    /// name
    /// nameID
    ///</description>
    [GlyphSupportsPlug(new Type[] { typeof( System.Int32 ) })]
	[GlyphSupportsSocket(new Type[] { typeof( Color ) })]
    [GlyphNode("Shader/GetGlobalColor", 100, 100, functionSignature = "GetGlobalColor (nameID)")]
    public class GlyphShaderGetGlobalColor_1 : GlyphOp {
        // Local Properties.
        public System.Int32 local_nameID;
        [GlyphDataSocket(typeof(System.Int32), dataFieldName: "local_nameID", label: "nameID")]
        public GlyphDataSocket nameIDSocket;
        // Result Plugs.
        public Color retValue;
        [GlyphDataPlug(typeof(Color), "ResultGetData", label: "Color" )]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute( object addl = null ) {
            // Get nameID.
            if(nameIDSocket.isItemActive) {
                local_nameID = nameIDSocket.GetData<System.Int32>();
            }
            // nameID is the integer that Shader.PropertyToID gives for a property name, so both
            // nodes read the same global when the ID comes from the same name.
            retValue = Shader.GetGlobalColor(local_nameID);
            return base.Execute( addl );
        }
        public object ResultGetData() { return retValue; }
        public override string GetTooltip() {
            return "Color Shader.GetGlobalColor(Int nameID)\r\n\r\nGets a global color property for all shaders previously set using SetGlobalColor.\r\n\r\nname\r\nnameID\r\n";
        }
    }
}
