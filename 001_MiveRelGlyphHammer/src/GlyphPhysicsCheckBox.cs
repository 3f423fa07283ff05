//*************************  GLYPHHAMMER_G2UGENERATED  **************************//

using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Graph node that reports whether any collider overlaps an oriented box. It has no hit record,
    /// only the single bool output. The plug type list matches the five input sockets in field
    /// order.
    /// </summary>
    [GlyphNodeAttribute("Physics/Physics/CheckBox", 100, 100, 0, 8, 0, 20, functionSignature = "CheckBox (center, halfExtents, orientation, layermask, queryTriggerInteraction)")]
    [GlyphSupportsPlug(new[] {typeof(Vector3), typeof(Vector3), typeof(Quaternion), typeof(int), typeof(QueryTriggerInteraction)})]
    [GlyphSupportsSocket(new[] {typeof(bool)})]
    public class GlyphPhysicsCheckBox : GlyphOp
    {
        public Vector3 local_center;
        [GlyphDataSocketAttribute(typeof(Vector3), true, "center", "local_center")]
        public GlyphDataSocket centerSocket;
        // The box spans center plus or minus these extents on each axis. For example, (1, 2, 0.5)
        // describes a 2 by 4 by 1 box. The zero default gives a box of no size.
        public Vector3 local_halfExtents;
        [GlyphDataSocketAttribute(typeof(Vector3), true, "halfExtents", "local_halfExtents")]
        public GlyphDataSocket halfExtentsSocket;
        // Starts at identity, an axis-aligned box, so an unconnected orientation socket leaves the
        // box unrotated.
        public Quaternion local_orientation = Quaternion.identity;
        [GlyphDataSocketAttribute(typeof(Quaternion), true, "orientation", "local_orientation")]
        public GlyphDataSocket orientationSocket;
        // The socket is labelled "layermask" but binds to local_layerMask through the attribute's
        // last string, which must match the field name exactly. The default of 1 tests layer 0
        // only.
        public int local_layerMask = 1;
        [GlyphDataSocketAttribute(typeof(int), true, "layermask", "local_layerMask")]
        public GlyphDataSocket layermaskSocket;
        public QueryTriggerInteraction local_queryTriggerInteraction;
        [GlyphDataSocketAttribute(typeof(QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction")]
        public GlyphDataSocket queryTriggerInteractionSocket;
        public bool retValue;
        [GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false)]
        public GlyphDataPlug result;

        // Inputs are refreshed only from sockets whose isItemActive is set; the rest reuse
        // whatever the fields last held. The overlap test runs after all reads, and its result is
        // stored before base.Execute hands control on.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
           if (centerSocket.isItemActive)
           {
              local_center = centerSocket.GetData<Vector3>();
           }
           
           if (halfExtentsSocket.isItemActive)
           {
              local_halfExtents = halfExtentsSocket.GetData<Vector3>();
           }
           
           if (orientationSocket.isItemActive)
           {
              local_orientation = orientationSocket.GetData<Quaternion>();
           }
           
           if (layermaskSocket.isItemActive)
           {
              local_layerMask = layermaskSocket.GetData<int>();
           }
           
           if (queryTriggerInteractionSocket.isItemActive)
           {
              local_queryTriggerInteraction = queryTriggerInteractionSocket.GetData<QueryTriggerInteraction>();
           }
           // An overlap test only: it yields true or false and gives no contact point, collider or
           // distance.
           retValue = Physics.CheckBox(local_center, local_halfExtents, local_orientation, local_layerMask, local_queryTriggerInteraction);
           return base.Execute(addl);
        }

        // Boxes the bool from the last Execute; reading it does not repeat the test.
        public object ResultGetData()
        {
           return retValue;
        }

        public override string GetTooltip()
        {
           return "Bool Physics.CheckBox(Vector3 center, Vector3 halfExtents, Quaternion orientation, Int layermask, QueryTriggerInteraction queryTriggerInteraction)\r\n\r\nCheck whether the given box overlaps with other colliders or not.\r\n\r\ncenterCenter of the box.\r\nhalfExtentsHalf the size of the box in each dimension.\r\norientationRotation of the box.\r\nlayermaskA that is used to selectively ignore colliders when casting a ray.\r\nqueryTriggerInteractionSpecifies whether this query should hit Triggers.\r\nTrue, if the box overlaps with any colliders.\r\n";
        }
    }
}
