//*************************  GLYPHHAMMER_G2UGENERATED  **************************//

using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Graph node that sweeps a capsule through the scene with Physics.CapsuleCast and exposes both
    /// the bool result and the hit record as outputs. The type list in GlyphSupportsPlug follows
    /// the seven input sockets in field order, and GlyphSupportsSocket lists the two outputs,
    /// hitInfo then Boolean. hitInfo appears in functionSignature but is an output here, not an
    /// input.
    /// </summary>
    [GlyphNodeAttribute("Physics/Physics/CapsuleCast", 100, 100, 0, 8, 0, 20, functionSignature = "CapsuleCast (point1, point2, radius, direction, hitInfo, maxDistance, layerMask, queryTriggerInteraction)")]
    [GlyphSupportsPlug(new[] {typeof(Vector3), typeof(Vector3), typeof(float), typeof(Vector3), typeof(float), typeof(int), typeof(QueryTriggerInteraction)})]
    [GlyphSupportsSocket(new[] {typeof(RaycastHit), typeof(bool)})]
    public class GlyphPhysicsCapsuleCast_7 : GlyphOp
    {
        // Each local_ field is the value used when its socket is inactive. The last string in the
        // socket attribute names this field, so the two must stay spelled alike. A value read from
        // the socket is written back into the field, so it carries over into later runs even if
        // the socket goes inactive.
        public Vector3 local_point1;
        [GlyphDataSocketAttribute(typeof(Vector3), true, "point1", "local_point1")]
        public GlyphDataSocket point1Socket;
        public Vector3 local_point2;
        [GlyphDataSocketAttribute(typeof(Vector3), true, "point2", "local_point2")]
        public GlyphDataSocket point2Socket;
        public float local_radius;
        [GlyphDataSocketAttribute(typeof(float), true, "radius", "local_radius")]
        public GlyphDataSocket radiusSocket;
        public Vector3 local_direction;
        [GlyphDataSocketAttribute(typeof(Vector3), true, "direction", "local_direction")]
        public GlyphDataSocket directionSocket;
        // Starts at 0, so unless the socket or a stored value sets a length, the sweep covers no
        // distance.
        public float local_maxDistance;
        [GlyphDataSocketAttribute(typeof(float), true, "maxDistance", "local_maxDistance")]
        public GlyphDataSocket maxDistanceSocket;
        // Bit i of the mask selects layer i, so the default of 1 (1 << 0) tests layer 0 alone, and
        // a mask of 0 tests no layers.
        public int local_layerMask = 1;
        [GlyphDataSocketAttribute(typeof(int), true, "layerMask", "local_layerMask")]
        public GlyphDataSocket layerMaskSocket;
        // Left at its default enum value, UseGlobal, the cast follows the project-wide physics
        // setting for triggers.
        public QueryTriggerInteraction local_queryTriggerInteraction;
        [GlyphDataSocketAttribute(typeof(QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction")]
        public GlyphDataSocket queryTriggerInteractionSocket;
        // Filled through the out parameter on every Execute. It describes a hit only when retValue
        // is true, and it keeps the last cast's data until the next run.
        public RaycastHit hitInfoValue;
        [GlyphDataPlugAttribute(typeof(RaycastHit), "hitInfoGetData", true, "hitInfo", false)]
        public GlyphDataPlug hitInfoPlug;
        public bool retValue;
        [GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false)]
        public GlyphDataPlug result;

        // Each input is refreshed from its socket only when isItemActive; the others keep their
        // stored values. All reads finish before the cast, so it sees one consistent set of
        // inputs. Both results are stored in fields before base.Execute is called, so they are
        // already current when control passes on.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
           if (point1Socket.isItemActive)
           {
              local_point1 = point1Socket.GetData<Vector3>();
           }
           
           if (point2Socket.isItemActive)
           {
              local_point2 = point2Socket.GetData<Vector3>();
           }
           
           if (radiusSocket.isItemActive)
           {
              local_radius = radiusSocket.GetData<float>();
           }
           
           if (directionSocket.isItemActive)
           {
              local_direction = directionSocket.GetData<Vector3>();
           }
           
           if (maxDistanceSocket.isItemActive)
           {
              local_maxDistance = maxDistanceSocket.GetData<float>();
           }
           
           if (layerMaskSocket.isItemActive)
           {
              local_layerMask = layerMaskSocket.GetData<int>();
           }
           
           if (queryTriggerInteractionSocket.isItemActive)
           {
              local_queryTriggerInteraction = queryTriggerInteractionSocket.GetData<QueryTriggerInteraction>();
           }
           retValue = Physics.CapsuleCast(local_point1, local_point2, local_radius, local_direction, out hitInfoValue, local_maxDistance, local_layerMask, local_queryTriggerInteraction);
           return base.Execute(addl);
        }

        // The hitInfo plug attribute names this method by string, so renaming one means renaming
        // the other. It boxes the stored hit from the last Execute and does not run a new cast.
        public object hitInfoGetData()
        {
           return hitInfoValue;
        }
        // Returns false until the first Execute, since that is the field's default.
        public object ResultGetData()
        {
           return retValue;
        }

        // Each parameter name runs straight into its description, and lines are split with \r\n.
        public override string GetTooltip()
        {
           return "Bool Physics.CapsuleCast(Vector3 point1, Vector3 point2, Float radius, Vector3 direction, RaycastHit& hitInfo, Float maxDistance, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)\r\n\r\n\r\n\r\npoint1The center of the sphere at the start of the capsule.\r\npoint2The center of the sphere at the end of the capsule.\r\nradiusThe radius of the capsule.\r\ndirectionThe direction into which to sweep the capsule.\r\nmaxDistanceThe max length of the sweep.\r\nhitInfoIf true is returned, hitInfo will contain more information about where the collider was hit. (See Also: RaycastHit).\r\nlayerMaskA that is used to selectively ignore colliders when casting a capsule.\r\nqueryTriggerInteractionSpecifies whether this query should hit Triggers.\r\n";
        }
    }
}
