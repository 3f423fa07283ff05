using System;
using UnityEngine;
namespace MiveRel.GlyphHammer {
    /// <summary>Auto-generated Glyph.</summary>
    ///<description>
    /// ScriptableObject ScriptableObject.CreateInstance( System.String className )
    /// 
    /// Creates an instance of a scriptable object.
    /// 
    /// className The type of the ScriptableObject to create, as the name of the type.
    /// type The type of the ScriptableObject to create, as a System.Type instance.
    /// The created ScriptableObject.
    ///</description>
    [GlyphSupportsPlug(new Type[] { typeof( System.String ) })]
	[GlyphSupportsSocket(new Type[] { typeof( ScriptableObject ) })]
    [GlyphNode("ScriptableObject/CreateInstance", 100, 100, functionSignature = "CreateInstance (className)")]
    public class GlyphScriptableObjectCreateInstance : GlyphOp {
        // Local Properties.
        public System.String local_className;
        // This node has no target socket; the only input is the class name.
        [GlyphDataSocket(typeof(System.String), dataFieldName: "local_className", label: "className")]
        public GlyphDataSocket classNameSocket;
        // Result Plugs.
        public ScriptableObject retValue;
        [GlyphDataPlug(typeof(ScriptableObject), "ResultGetData", label: "ScriptableObject" )]
        public GlyphDataPlug result;
        // Execution does not check the name first. An inactive socket reuses the stored
        // local_className, which may be null if it was never set.
        public override GlyphExecutionPlug[] Execute( object addl = null ) {
            // Get className.
            if(classNameSocket.isItemActive) {
                local_className = classNameSocket.GetData<System.String>();
            }
            // The result is stored in retValue so the plug can read it after Execute. Each run
            // creates a new instance and replaces the previous reference.
            retValue = ScriptableObject.CreateInstance(local_className);
            return base.Execute( addl );
        }
        // This returns the result of the most recent Execute, or null if Execute has not run yet.
        public object ResultGetData() { return retValue; }
        public override string GetTooltip() {
            return "ScriptableObject ScriptableObject.CreateInstance(String className)\r\n\r\nCreates an instance of a scriptable object.\r\n\r\nclassNameThe type of the ScriptableObject to create, as the name of the type.\r\ntypeThe type of the ScriptableObject to create, as a System.Type instance.\r\nThe created ScriptableObject.\r\n";
        }
    }
}
