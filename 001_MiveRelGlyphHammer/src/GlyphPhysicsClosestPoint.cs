//*************************  GLYPHHAMMER_G2UGENERATED  **************************//

using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Graph node that asks Physics.ClosestPoint for the point on a collider nearest a given
    /// location, with the collider placed at the supplied position and rotation. The result is a
    /// single Vector3 output.
    /// </summary>
    [GlyphNodeAttribute("Physics/Physics/ClosestPoint", 100, 100, 0, 8, 0, 20, functionSignature = "ClosestPoint (point, collider, position, rotation)")]
    [GlyphSupportsPlug(new[] {typeof(Vector3), typeof(Collider), typeof(Vector3), typeof(Quaternion)})]
    [GlyphSupportsSocket(new[] {typeof(Vector3)})]
    public class GlyphPhysicsClosestPoint : GlyphOp
    {
        public Vector3 local_point;
        [GlyphDataSocketAttribute(typeof(Vector3), true, "point", "local_point")]
        public GlyphDataSocket pointSocket;
        // Unlike the value sockets, this socket attribute names no local field, so local_collider
        // gets a value only by being read from an active socket. Once read, it stays set for later
        // runs.
        public Collider local_collider;
        [GlyphDataSocketAttribute(typeof(Collider), true, "collider")]
        public GlyphDataSocket colliderSocket;
        // position and rotation give the pose used for the query, not necessarily the collider's
        // current transform.
        public Vector3 local_position;
        [GlyphDataSocketAttribute(typeof(Vector3), true, "position", "local_position")]
        public GlyphDataSocket positionSocket;
        public Quaternion local_rotation;
        [GlyphDataSocketAttribute(typeof(Quaternion), true, "rotation", "local_rotation")]
        public GlyphDataSocket rotationSocket;
        public Vector3 retValue;
        [GlyphDataPlugAttribute(typeof(Vector3), "ResultGetData", true, "Vector3", false)]
        public GlyphDataPlug result;

        // Inputs are refreshed from active sockets in field order before the query runs, and the
        // resulting point is stored before control passes to base.Execute.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
           if (pointSocket.isItemActive)
           {
              local_point = pointSocket.GetData<Vector3>();
           }
           
           if (colliderSocket.isItemActive)
           {
              local_collider = colliderSocket.GetData<Collider>();
           }
           
           if (positionSocket.isItemActive)
           {
              local_position = positionSocket.GetData<Vector3>();
           }
           
           if (rotationSocket.isItemActive)
           {
              local_rotation = rotationSocket.GetData<Quaternion>();
           }
           // If point already lies inside the collider, Unity returns the point itself rather than
           // a point on the surface.
           retValue = Physics.ClosestPoint(local_point, local_collider, local_position, local_rotation);
           return base.Execute(addl);
        }

        // Boxes the last computed point; before the first Execute it is the zero vector.
        public object ResultGetData()
        {
           return retValue;
        }

        public override string GetTooltip()
        {
           return "Vector3 Physics.ClosestPoint(Vector3 point, Collider collider, Vector3 position, Quaternion rotation)\r\n\r\nReturns a point on the given collider that is closest to the specified location.\r\n\r\npointLocation you want to find the closest point to.\r\ncolliderThe collider that you find the closest point on.\r\npositionThe position of the collider.\r\nrotationThe rotation of the collider.\r\nThe point on the collider that is closest to the specified location.\r\n";
        }
    }
}
