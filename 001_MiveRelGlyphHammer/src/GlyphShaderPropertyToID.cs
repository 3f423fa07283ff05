/*
 * Graph node that turns a shader property name into its integer ID. Execute resolves the name,
 * calls Shader.PropertyToID and stores the ID in retValue. ResultGetData returns that ID, which
 * can feed the nameID variants of the other shader nodes.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/PropertyToID", functionSignature = "PropertyToID (name)")]
    [GlyphSupportsSocket(new[] { typeof(int) })]
    [GlyphSupportsPlug(new[] { typeof(string) })]
    public class GlyphShaderPropertyToID : GlyphOp
    {

        // Name to convert; it is overwritten from nameSocket only when the socket has an active
        // item, otherwise the previous name is converted again.
        public string local_name;
        [GlyphDataSocket(typeof(string), true, "name", nameof(local_name), false, true)]
        public GlyphDataSocket nameSocket;
        public int retValue;
        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            if (nameSocket.isItemActive) { local_name = nameSocket.GetData<string>(); }
            retValue = Shader.PropertyToID(local_name);

            return base.Execute(addl);
        }

        // Returns the ID from the latest Execute; before any run retValue is 0.
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return "Int Shader.PropertyToID(String name)\r\n\r\n" +
                "Gets unique identifier for a shader property name.\r\n\r\n" +
                "nameShader property name.\r\nUnique integer for the name.\r\n";
        }
    }


}
