/*
 * Logs an input value as an assertion and ties the Console entry to a context object taken from a
 * second input. On each run the two sockets are read separately, so either can be left unconnected
 * and keep its earlier value; then Debug.LogAssertion is called and the base result is returned.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(new System.Type[]{ typeof(object), typeof(UnityEngine.Object) })]
    [GlyphNodeAttribute("Debug/LogAssertion", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "LogAssertion (message, context)")]
    public class GlyphDebugLogAssertion_1 : GlyphOp
    {
        public object local_message = default(object);
        [GlyphDataSocket(typeof(object), true, "message", null, false, true, false)]
        public GlyphDataSocket messageSocket;
        // Null until read. With a null context the message is still logged; it is just not linked
        // to an object.
        public UnityEngine.Object local_context = default(UnityEngine.Object);
        [GlyphDataSocket(typeof(UnityEngine.Object), true, "context", null, false, true, false)]
        public GlyphDataSocket contextSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (messageSocket.isItemActive == true) {
                local_message = messageSocket.GetData<object>();
            }
            if (contextSocket.isItemActive == true) {
                local_context = contextSocket.GetData<UnityEngine.Object>();
            }
            Debug.LogAssertion(local_message, local_context);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Debug.LogAssertion(Object message, UnityObject context)\r\n\r\nA variant of Debug.Log that logs an assertion message to the console.\r\n\r\nmessageString or object to be converted to string representation for display.\r\ncontextObject to which the message applies.\r\n";
        }
    }
}
