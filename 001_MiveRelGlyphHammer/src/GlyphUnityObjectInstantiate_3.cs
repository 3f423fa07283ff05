/*
 * Clones a Unity object under a parent Transform. Execute updates local_original and local_parent
 * from whichever of their sockets are active, calls the two-argument Instantiate overload, and
 * keeps the clone in retValue. ResultGetData returns that clone. Neither input is required, so
 * inactive sockets fall back to values stored by earlier runs.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Object), typeof(Transform) })]
    [GlyphSupportsSocket(new Type[] { typeof(Object) })]
    [GlyphNode("UnityObject/Instantiate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Instantiate (original, parent)")]
    public class GlyphUnityObjectInstantiate_3 : GlyphOp
    {
        public Object local_original;
        [GlyphDataSocket(typeof(Object), true, "original", (string)null, false, true, false)]
        public GlyphDataSocket originalSocket;
        public Transform local_parent;
        [GlyphDataSocket(typeof(Transform), true, "parent", (string)null, false, true, false)]
        public GlyphDataSocket parentSocket;

        public Object retValue;
        [GlyphDataPlug(typeof(Object), "ResultGetData", true, "Object", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (originalSocket.isItemActive)
            {
              local_original  = originalSocket.GetData<Object>();
            }
            // If the parent socket has never been active, local_parent is null and the clone is
            // created without a parent.
            if (parentSocket.isItemActive)
            {
              local_parent  = parentSocket.GetData<Transform>();
            }
            // The clone replaces any earlier retValue; the previous clone is no longer referenced
            // by this node.
            retValue = Object.Instantiate(local_original, local_parent);
            return base.Execute(addl);
        }

        // Returns the most recent clone, not a fresh one, and null before the first Execute.
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return
                "UnityObject UnityObject.Instantiate(UnityObject original, Transform parent)\r\n\r\nClones the object original and returns the clone.\r\n\r\noriginalAn existing object that you want to make a copy of.\r\npositionPosition for the new object.\r\nrotationOrientation of the new object.\r\nparentParent that will be assigned to the new object.\r\ninstantiateInWorldSpacePass true when assigning a parent Object to maintain the world position of the Object, instead of setting its position relative to the new parent. Pass false to set the Object's position relative to its new parent.\r\nThe instantiated clone.\r\n";
        }
    }
}
