/*
 * Clones a Unity object at a given position and rotation and exposes the clone through a data
 * plug. Execute refreshes each of the three inputs from its socket when that socket is active,
 * otherwise keeping the stored field. It calls Object.Instantiate, caches the clone in retValue
 * and continues through the base Execute. No socket is required, so nothing is thrown for a
 * disconnected input. ResultGetData returns only the cached clone, so consumers read it after this
 * node has run.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Object), typeof(Vector3), typeof(Quaternion))]
    [GlyphSupportsSocket(typeof(UnityEngine.Object))]
    [GlyphNode("UnityObject/Instantiate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Instantiate (original, position, rotation)")]
    public class GlyphUnityObjectInstantiate : GlyphOp
    {
        /// <summary>
        /// The object being copied; it starts as null and persists across runs.
        /// </summary>
        public UnityEngine.Object local_original;

        [GlyphDataSocket(typeof(UnityEngine.Object), true, "original", null, false, true, false)]
        public GlyphDataSocket originalSocket;

        /// <summary>
        /// Starts as the zero vector, so a first run without position input places the clone at the
        /// world origin.
        /// </summary>
        public Vector3 local_position;

        [GlyphDataSocket(typeof(Vector3), true, "position", "local_position", false, true, false)]
        public GlyphDataSocket positionSocket;

        /// <summary>
        /// Its default value has all four components zero, unlike Quaternion.identity, and it keeps
        /// that value until the socket supplies a rotation.
        /// </summary>
        public Quaternion local_rotation;

        [GlyphDataSocket(typeof(Quaternion), true, "rotation", "local_rotation", false, true, false)]
        public GlyphDataSocket rotationSocket;

        public UnityEngine.Object retValue;

        [GlyphDataPlug(typeof(UnityEngine.Object), "ResultGetData", true, "Object", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null) 
        {
            if (originalSocket.isItemActive) {
                local_original = originalSocket.GetData<UnityEngine.Object>();
            }

            if (positionSocket.isItemActive) {
                local_position = positionSocket.GetData<Vector3>();
            }

            if (rotationSocket.isItemActive) {
                local_rotation = rotationSocket.GetData<Quaternion>();
            }

            // The clone is typed as UnityEngine.Object, so a consumer that needs a GameObject or a
            // component has to cast it.
            retValue = UnityEngine.Object.Instantiate(local_original, local_position, local_rotation);

            return base.Execute(addl);
        }

        /// <summary>
        /// Null before the first Execute; each run replaces the cached reference but does not
        /// destroy the earlier clone.
        /// </summary>
        public object ResultGetData() {
            return retValue;
        }

        public override string GetTooltip() {
            return "UnityObject UnityObject.Instantiate(UnityObject original, Vector3 position, Quaternion rotation)\r\n\r\nClones the object original and returns the clone.\r\n\r\noriginalAn existing object that you want to make a copy of.\r\npositionPosition for the new object.\r\nrotationOrientation of the new object.\r\nparentParent that will be assigned to the new object.\r\ninstantiateInWorldSpacePass true when assigning a parent Object to maintain the world position of the Object, instead of setting its position relative to the new parent. Pass false to set the Object's position relative to its new parent.\r\nThe instantiated clone.\r\n";
        }
    }
}
