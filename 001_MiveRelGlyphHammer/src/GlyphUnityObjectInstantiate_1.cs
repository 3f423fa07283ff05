/*
 * Clones a Unity object at a given position and rotation under a given parent as one execution
 * step. Execute fills each local_ field from its socket when that socket is active and keeps the
 * previous value otherwise. It then calls Object.Instantiate with all four values, stores the
 * clone in retValue, and returns the base Execute result. ResultGetData hands the stored clone to
 * downstream nodes.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Object), typeof(Vector3), typeof(Quaternion), typeof(Transform) })]
    [GlyphSupportsSocket(new Type[] { typeof(Object) })]
    [GlyphNode("UnityObject/Instantiate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Instantiate (original, position, rotation, parent)")]
    public class GlyphUnityObjectInstantiate_1 : GlyphOp
    {
        // The original has no required-socket check, so a node that never received one passes null
        // to Instantiate.
        public Object local_original;
        [GlyphDataSocket(typeof(Object), true, "original", (string)null, false, true, false)]
        public GlyphDataSocket originalSocket;
        public Vector3 local_position;
        [GlyphDataSocket(typeof(Vector3), true, "position", "local_position", false, true, false)]
        public GlyphDataSocket positionSocket;
        // A quaternion field that is never assigned holds all-zero components. This differs from
        // Quaternion.identity, which is (0,0,0,1).
        public Quaternion local_rotation;
        [GlyphDataSocket(typeof(Quaternion), true, "rotation", "local_rotation", false, true, false)]
        public GlyphDataSocket rotationSocket;
        public Transform local_parent;
        [GlyphDataSocket(typeof(Transform), true, "parent", (string)null, false, true, false)]
        public GlyphDataSocket parentSocket;

        // retValue holds the clone from the most recent Execute and stays null until Execute has
        // run once.
        public Object retValue;
        [GlyphDataPlug(typeof(Object), "ResultGetData", true, "Object", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Every input here is optional, unlike the setter nodes. An inactive socket leaves its
            // field at its earlier value, so repeated runs can reuse inputs from a previous run.
            if (originalSocket.isItemActive)
            {
              local_original  = originalSocket.GetData<Object>();
            }
            if (positionSocket.isItemActive)
            {
              local_position  = positionSocket.GetData<Vector3>();
            }
            if (rotationSocket.isItemActive)
            {
              local_rotation  = rotationSocket.GetData<Quaternion>();
            }
            if (parentSocket.isItemActive)
            {
              local_parent  = parentSocket.GetData<Transform>();
            }
            // A null local_parent is passed straight through. For example, position (0,1,0) with
            // no parent input ever set produces a clone at (0,1,0) with no parent.
            retValue = Object.Instantiate(local_original, local_position, local_rotation, local_parent);
            return base.Execute(addl);
        }

        // Returns the stored clone without instantiating again. Reading it twice after one Execute
        // gives the same object.
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return
                "UnityObject UnityObject.Instantiate(UnityObject original, Vector3 position, Quaternion rotation, Transform parent)\r\n\r\nClones the object original and returns the clone.\r\n\r\noriginalAn existing object that you want to make a copy of.\r\npositionPosition for the new object.\r\nrotationOrientation of the new object.\r\nparentParent that will be assigned to the new object.\r\ninstantiateInWorldSpacePass true when assigning a parent Object to maintain the world position of the Object, instead of setting its position relative to the new parent. Pass false to set the Object's position relative to its new parent.\r\nThe instantiated clone.\r\n";
        }
    }
}
