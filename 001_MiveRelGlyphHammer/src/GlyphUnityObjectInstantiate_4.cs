/*
 * Clones a Unity object under a parent and passes the instantiateInWorldSpace flag through.
 * Execute refreshes each of its three local_ fields only from active sockets, then calls the
 * three-argument Instantiate overload. It stores the clone in retValue for ResultGetData to
 * return, and returns the base Execute result. No input is mandatory.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Object), typeof(Transform), typeof(bool) })]
    [GlyphSupportsSocket(new Type[] { typeof(Object) })]
    [GlyphNode("UnityObject/Instantiate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Instantiate (original, parent, instantiateInWorldSpace)")]
    public class GlyphUnityObjectInstantiate_4 : GlyphOp
    {
        public Object local_original;
        [GlyphDataSocket(typeof(Object), true, "original", (string)null, false, true, false)]
        public GlyphDataSocket originalSocket;
        public Transform local_parent;
        [GlyphDataSocket(typeof(Transform), true, "parent", (string)null, false, true, false)]
        public GlyphDataSocket parentSocket;
        // The attribute string "local_instantiateInWorldSpace" matches this field's name, so keep
        // the two identical if either is renamed.
        public bool local_instantiateInWorldSpace;
        [GlyphDataSocket(typeof(bool), true, "instantiateInWorldSpace", "local_instantiateInWorldSpace", false, true, false)]
        public GlyphDataSocket instantiateInWorldSpaceSocket;

        public Object retValue;
        [GlyphDataPlug(typeof(Object), "ResultGetData", true, "Object", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (originalSocket.isItemActive)
            {
              local_original  = originalSocket.GetData<Object>();
            }
            if (parentSocket.isItemActive)
            {
              local_parent  = parentSocket.GetData<Transform>();
            }
            // With this input inactive and never stored, the flag keeps its C# default of false.
            // That value, not true, goes to Instantiate.
            if (instantiateInWorldSpaceSocket.isItemActive)
            {
              local_instantiateInWorldSpace  = instantiateInWorldSpaceSocket.GetData<bool>();
            }
            // Argument order is original, parent, flag. For example, parent P with flag true
            // produces a clone parented to P, and the flag's value is passed to Instantiate as it
            // stands.
            retValue = Object.Instantiate(local_original, local_parent, local_instantiateInWorldSpace);
            return base.Execute(addl);
        }

        // Hands back retValue as it stands. It is null until Execute runs, and it changes only
        // when Execute is called again.
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return
                "UnityObject UnityObject.Instantiate(UnityObject original, Transform parent, Bool instantiateInWorldSpace)\r\n\r\nClones the object original and returns the clone.\r\n\r\noriginalAn existing object that you want to make a copy of.\r\npositionPosition for the new object.\r\nrotationOrientation of the new object.\r\nparentParent that will be assigned to the new object.\r\ninstantiateInWorldSpacePass true when assigning a parent Object to maintain the world position of the Object, instead of setting its position relative to the new parent. Pass false to set the Object's position relative to its new parent.\r\nThe instantiated clone.\r\n";
        }
    }
}
