/*
 * Converts a Unity object to a string as an execution step. Execute requires an active target
 * socket, takes the object from it, calls ToString, and keeps the text in retValue. ResultGetData
 * returns that text to downstream nodes.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Object) })]
    [GlyphSupportsSocket(new Type[] { typeof(string) })]
    [GlyphNode("UnityObject/ToString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToString ()")]
    public class GlyphUnityObjectToString : GlyphOp
    {
        public Object _refTarget;
        [GlyphDataSocket(typeof(Object), true, "Object", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public string retValue;
        [GlyphDataPlug(typeof(string), "ResultGetData", true, "String", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
              throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Object>();
            // The string is captured at Execute time. For example, if the object is renamed after
            // Execute, ResultGetData still returns the text computed before the rename until
            // Execute runs again.
            retValue = _refTarget.ToString();
            return base.Execute(addl);
        }

        // Returns the stored string, or null if Execute has not run yet.
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return "String UnityObject.ToString()\r\n\r\nReturns the name of the game object.\r\n\r\n";
        }
    }
}
