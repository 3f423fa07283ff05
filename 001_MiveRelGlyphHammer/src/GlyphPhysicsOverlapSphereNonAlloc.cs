/*
 * Wraps Physics.OverlapSphereNonAlloc as a graph node that fills a caller-supplied Collider buffer
 * and outputs how many entries it wrote. Execute pulls each active socket into its local_ field,
 * runs the query and stores the count in retValue. It then continues through base.Execute.
 * ResultGetData hands that count to the result plug, so readers get the value from the latest run.
 * The buffer arrives only through resultsSocket, which is marked as an array connector.
 */
#pragma warning disable 0219
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Glyph = MiveRel.GlyphHammer.Glyph;

namespace MiveRel.GlyphHammer {
    [GlyphNode("Physics/Physics/OverlapSphereNonAlloc", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverlapSphereNonAlloc (position, radius, results, layerMask, queryTriggerInteraction)"), GlyphSupportsSocket(new Type[] { typeof(int) }), GlyphSupportsPlug(new Type[] { typeof(Vector3), typeof(float), typeof(Collider), typeof(int), typeof(QueryTriggerInteraction) })]
    public class GlyphPhysicsOverlapSphereNonAlloc : GlyphOp {
        public Vector3 local_position;
        [GlyphDataSocket(typeof(Vector3), true, "position", "local_position", false, true, false)]
        public GlyphDataSocket positionSocket;
        public float local_radius;
        [GlyphDataSocket(typeof(float), true, "radius", "local_radius", false, true, false)]
        public GlyphDataSocket radiusSocket;
        // Filled in place by the query; its socket names no local field, so it changes only when
        // resultsSocket is active.
        public Collider[] local_results;
        [GlyphDataSocket(typeof(Collider[]), true, "results", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket resultsSocket;
        // 1 selects layer 0 alone; a fed mask of 3 would select layers 0 and 1.
        public int local_layerMask = 1;
        [GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layerMaskSocket;
        public QueryTriggerInteraction local_queryTriggerInteraction;
        [GlyphDataSocket(typeof(QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
        public GlyphDataSocket queryTriggerInteractionSocket;
        public int retValue;
        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[]
        Execute (object addl = null) {
            if (positionSocket.isItemActive)
                local_position = positionSocket.GetData<Vector3>();
            if (radiusSocket.isItemActive)
                local_radius = radiusSocket.GetData<float>();
            if (resultsSocket.isItemActive)
                local_results = resultsSocket.GetData<Collider[]>();
            if (layerMaskSocket.isItemActive)
                local_layerMask = layerMaskSocket.GetData<int>();
            if (queryTriggerInteractionSocket.isItemActive)
                local_queryTriggerInteraction = queryTriggerInteractionSocket.GetData<QueryTriggerInteraction>();
            // The count is capped at the buffer length: a 2-slot buffer with 5 colliders in range
            // yields 2, so only entries 0 and 1 belong to this query.
            retValue = Physics.OverlapSphereNonAlloc(local_position, local_radius, local_results, local_layerMask, local_queryTriggerInteraction);
            return base.Execute(addl);
        }
        public object ResultGetData () {
            return (object)retValue;
        }
        public override string GetTooltip () {
            return "Int Physics.OverlapSphereNonAlloc(Vector3 position, Float radius, Collider[] results, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)\r\n\r\nComputes and stores colliders touching or inside the sphere into the provided buffer.\r\n\r\npositionCenter of the sphere.\r\nradiusRadius of the sphere.\r\nresultsThe buffer to store the results into.\r\nlayerMaskA that is used to selectively ignore colliders when casting a ray.\r\nqueryTriggerInteractionSpecifies whether this query should hit Triggers.\r\nThe amount of colliders stored into the results buffer.\r\n";
        }
    }
}

#pragma warning restore 0219
