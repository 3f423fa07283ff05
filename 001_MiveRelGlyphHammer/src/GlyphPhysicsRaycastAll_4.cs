/*
 * Wraps the origin-and-direction overload of Physics.RaycastAll as a graph node. Execute pulls the
 * active sockets into the local_ fields, casts from local_origin along local_direction, stores
 * every hit in retValue and then calls base.Execute. ResultGetData hands the array to the result
 * plug, so downstream nodes read the hits of the latest run. The inputs match the Ray overload
 * node except that the ray is given as two vectors.
 */
#pragma warning disable 0219
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Glyph = MiveRel.GlyphHammer.Glyph;

namespace MiveRel.GlyphHammer {
    [GlyphNode("Physics/Physics/RaycastAll", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RaycastAll (origin, direction, maxDistance, layermask, queryTriggerInteraction)"), GlyphSupportsSocket(new Type[] { typeof(RaycastHit) }), GlyphSupportsPlug(new Type[] { typeof(Vector3), typeof(Vector3), typeof(float), typeof(int), typeof(QueryTriggerInteraction) })]
    public class GlyphPhysicsRaycastAll_4 : GlyphOp {
        public Vector3 local_origin;
        [GlyphDataSocket(typeof(Vector3), true, "origin", "local_origin", false, true, false)]
        public GlyphDataSocket originSocket;
        // With an inactive socket this stays at its stored value, the zero vector unless set.
        public Vector3 local_direction;
        [GlyphDataSocket(typeof(Vector3), true, "direction", "local_direction", false, true, false)]
        public GlyphDataSocket directionSocket;
        // Defaults to 0; feed or set a positive length to reach colliders ahead of the origin.
        public float local_maxDistance;
        [GlyphDataSocket(typeof(float), true, "maxDistance", "local_maxDistance", false, true, false)]
        public GlyphDataSocket maxDistanceSocket;
        public int local_layerMask = 1;
        // The socket is labelled layermask, matching this overload's parameter name, but it fills
        // local_layerMask; the default of 1 means layer 0 only.
        [GlyphDataSocket(typeof(int), true, "layermask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layermaskSocket;
        public QueryTriggerInteraction local_queryTriggerInteraction;
        [GlyphDataSocket(typeof(QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
        public GlyphDataSocket queryTriggerInteractionSocket;
        public RaycastHit[] retValue;
        [GlyphDataPlug(typeof(RaycastHit[]), "ResultGetData", true, "RaycastHit", true, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[]
        Execute (object addl = null) {
            if (originSocket.isItemActive)
                local_origin = originSocket.GetData<Vector3>();
            if (directionSocket.isItemActive)
                local_direction = directionSocket.GetData<Vector3>();
            if (maxDistanceSocket.isItemActive)
                local_maxDistance = maxDistanceSocket.GetData<float>();
            if (layermaskSocket.isItemActive)
                local_layerMask = layermaskSocket.GetData<int>();
            if (queryTriggerInteractionSocket.isItemActive)
                local_queryTriggerInteraction = queryTriggerInteractionSocket.GetData<QueryTriggerInteraction>();
            // Returns a new array on each call, with the hits in no set order.
            retValue = Physics.RaycastAll(local_origin, local_direction, local_maxDistance, local_layerMask, local_queryTriggerInteraction);
            return base.Execute(addl);
        }
        public object ResultGetData () {
            return (object)retValue;
        }
        public override string GetTooltip () {
            return "RaycastHit[] Physics.RaycastAll(Vector3 origin, Vector3 direction, Float maxDistance, Int layermask, QueryTriggerInteraction queryTriggerInteraction)\r\n\r\nSee Also: Raycast.\r\n\r\noriginThe starting point of the ray in world coordinates.\r\ndirectionThe direction of the ray.\r\nmaxDistanceThe max distance the rayhit is allowed to be from the start of the ray.\r\nlayermaskA that is used to selectively ignore colliders when casting a ray.\r\nqueryTriggerInteractionSpecifies whether this query should hit Triggers.\r\n";
        }
    }
}

#pragma warning restore 0219
