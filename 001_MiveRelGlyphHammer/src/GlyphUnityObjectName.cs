/*
 * Renames a Unity object as an execution step. Execute requires an active target socket and throws
 * GlyphInvalidDataException otherwise. It refreshes local_name from the name socket when that
 * input is active, assigns local_name to the object's name, and returns the base Execute result.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Object), typeof(string) })]
    [GlyphNode("UnityObject/Name", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Name_Set")]
    public class GlyphUnityObjectName : GlyphOp
    {
        public Object _refTarget;
        [GlyphDataSocket(typeof(Object), true, "Object", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public string local_name;
        [GlyphDataSocket(typeof(string), true, "name", "local_name", false, true, false)]
        public GlyphDataSocket nameSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
              throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Object>();
            // An inactive name input reuses local_name, which is null if never set, and that null
            // is assigned as the name.
            if (nameSocket.isItemActive)
            {
              local_name  = nameSocket.GetData<string>();
            }
            _refTarget.name  = local_name;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "name\r\n\r\nThe name of the object.\r\n\r\n";
        }
    }
}
