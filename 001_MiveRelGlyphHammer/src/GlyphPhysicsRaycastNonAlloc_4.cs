/*
 * Wraps the origin-and-direction overload of Physics.RaycastNonAlloc as a graph node that fills a
 * caller-supplied RaycastHit buffer and outputs the hit count. Execute copies each active socket
 * into its local_ field, with inactive ones keeping their earlier values. It casts from
 * local_origin along local_direction and stores the count in retValue before calling base.Execute.
 * ResultGetData boxes retValue for the result plug, so readers see the count from the latest run
 * and 0 before any. The buffer comes only through resultsSocket.
 */
#pragma warning disable 0219
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Glyph = MiveRel.GlyphHammer.Glyph;

namespace MiveRel.GlyphHammer {
    [GlyphNode("Physics/Physics/RaycastNonAlloc", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RaycastNonAlloc (origin, direction, results, maxDistance, layermask, queryTriggerInteraction)"), GlyphSupportsSocket(new Type[] { typeof(int) }), GlyphSupportsPlug(new Type[] { typeof(Vector3), typeof(Vector3), typeof(RaycastHit), typeof(float), typeof(int), typeof(QueryTriggerInteraction) })]
    public class GlyphPhysicsRaycastNonAlloc_4 : GlyphOp {
        public Vector3 local_origin;
        [GlyphDataSocket(typeof(Vector3), true, "origin", "local_origin", false, true, false)]
        public GlyphDataSocket originSocket;
        public Vector3 local_direction;
        [GlyphDataSocket(typeof(Vector3), true, "direction", "local_direction", false, true, false)]
        public GlyphDataSocket directionSocket;
        // Filled in place by the cast; its socket names no local field, so only an active
        // resultsSocket replaces it.
        public RaycastHit[] local_results;
        [GlyphDataSocket(typeof(RaycastHit[]), true, "results", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket resultsSocket;
        public float local_maxDistance;
        [GlyphDataSocket(typeof(float), true, "maxDistance", "local_maxDistance", false, true, false)]
        public GlyphDataSocket maxDistanceSocket;
        // The socket label is layermask, as in this overload; the default of 1 admits layer 0
        // alone.
        public int local_layerMask = 1;
        [GlyphDataSocket(typeof(int), true, "layermask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layermaskSocket;
        public QueryTriggerInteraction local_queryTriggerInteraction;
        [GlyphDataSocket(typeof(QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
        public GlyphDataSocket queryTriggerInteractionSocket;
        public int retValue;
        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[]
        Execute (object addl = null) {
            if (originSocket.isItemActive)
                local_origin = originSocket.GetData<Vector3>();
            if (directionSocket.isItemActive)
                local_direction = directionSocket.GetData<Vector3>();
            if (resultsSocket.isItemActive)
                local_results = resultsSocket.GetData<RaycastHit[]>();
            if (maxDistanceSocket.isItemActive)
                local_maxDistance = maxDistanceSocket.GetData<float>();
            if (layermaskSocket.isItemActive)
                local_layerMask = layermaskSocket.GetData<int>();
            if (queryTriggerInteractionSocket.isItemActive)
                local_queryTriggerInteraction = queryTriggerInteractionSocket.GetData<QueryTriggerInteraction>();
            // The arguments follow the overload's order, with the buffer third. With a 5-slot
            // buffer and 7 colliders on the ray the cast returns 5, and only entries 0 to 4 are
            // from this cast.
            retValue = Physics.RaycastNonAlloc(local_origin, local_direction, local_results, local_maxDistance, local_layerMask, local_queryTriggerInteraction);
            return base.Execute(addl);
        }
        // Boxes the int count, so a reader must unbox it as int.
        public object ResultGetData () {
            return (object)retValue;
        }
        public override string GetTooltip () {
            return "Int Physics.RaycastNonAlloc(Vector3 origin, Vector3 direction, RaycastHit[] results, Float maxDistance, Int layermask, QueryTriggerInteraction queryTriggerInteraction)\r\n\r\nCast a ray through the scene and store the hits into the buffer.\r\n\r\noriginThe starting point and direction of the ray.\r\nresultsThe buffer to store the hits into.\r\ndirectionThe direction of the ray.\r\nmaxDistanceThe max distance the rayhit is allowed to be from the start of the ray.\r\nlayermaskA that is used to selectively ignore colliders when casting a ray.\r\nqueryTriggerInteractionSpecifies whether this query should hit Triggers.\r\nThe amount of hits stored into the results buffer.\r\n";
        }
    }
}

#pragma warning restore 0219
