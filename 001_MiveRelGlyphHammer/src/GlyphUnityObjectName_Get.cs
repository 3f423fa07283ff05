/*
 * Reads a Unity object's name when the plug is pulled. name_GetData is the method named by the
 * plug attribute. It fetches the object from the required target socket on each call and returns
 * its current name, so a rename made between reads shows up on the next read.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Object) })]
    [GlyphSupportsSocket(new Type[] { typeof(string) })]
    [GlyphNode("UnityObject/Name", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Name_Get")]
    public class GlyphUnityObjectName_Get : GlyphNoOp
    {
        public Object _refTarget;
        [GlyphDataSocket(typeof(Object), true, "Object", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(string), "name_GetData", true, "name", false, false)]
        public GlyphDataPlug namePlug;

        public object name_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
              throw new GlyphInvalidDataException(_refTargetSocket);
            }
        _refTarget = _refTargetSocket.GetData<Object>();
        return _refTarget.name;
        }
        public override string GetTooltip()
        {
            return "name\r\n\r\nThe name of the object.\r\n\r\n";
        }
    }
}
