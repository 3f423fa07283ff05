/*
 * Wraps the Ray overload of Physics.RaycastNonAlloc as a graph node that writes hits into a
 * caller-supplied RaycastHit buffer. Execute pulls each active socket into its local_ field, casts
 * the ray, stores the number of hits written in retValue and then continues through base.Execute.
 * The result plug reads that count through ResultGetData. Only the first retValue entries of the
 * buffer hold this cast's hits.
 */
#pragma warning disable 0219
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Glyph = MiveRel.GlyphHammer.Glyph;

namespace MiveRel.GlyphHammer {
    [GlyphNode("Physics/Physics/RaycastNonAlloc", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RaycastNonAlloc (ray, results, maxDistance, layerMask, queryTriggerInteraction)"), GlyphSupportsSocket(new Type[] { typeof(int) }), GlyphSupportsPlug(new Type[] { typeof(Ray), typeof(RaycastHit), typeof(float), typeof(int), typeof(QueryTriggerInteraction) })]
    public class GlyphPhysicsRaycastNonAlloc_3 : GlyphOp {
        public Ray local_ray;
        // No local field is named for this socket, so local_ray changes only while raySocket is
        // active.
        [GlyphDataSocket(typeof(Ray), true, "ray", null, false, true, false)]
        public GlyphDataSocket raySocket;
        // Receives the hits in place; it is assigned only through resultsSocket, an array
        // connector that names no local field.
        public RaycastHit[] local_results;
        [GlyphDataSocket(typeof(RaycastHit[]), true, "results", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket resultsSocket;
        public float local_maxDistance;
        [GlyphDataSocket(typeof(float), true, "maxDistance", "local_maxDistance", false, true, false)]
        public GlyphDataSocket maxDistanceSocket;
        // 1 means layer 0 only; a mask of 6 would instead cover layers 1 and 2.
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
            if (raySocket.isItemActive)
                local_ray = raySocket.GetData<Ray>();
            if (resultsSocket.isItemActive)
                local_results = resultsSocket.GetData<RaycastHit[]>();
            if (maxDistanceSocket.isItemActive)
                local_maxDistance = maxDistanceSocket.GetData<float>();
            if (layerMaskSocket.isItemActive)
                local_layerMask = layerMaskSocket.GetData<int>();
            if (queryTriggerInteractionSocket.isItemActive)
                local_queryTriggerInteraction = queryTriggerInteractionSocket.GetData<QueryTriggerInteraction>();
            // The count never exceeds the buffer length: an 8-slot buffer crossed by 3 colliders
            // yields 3, and entries 3 to 7 are not from this cast.
            retValue = Physics.RaycastNonAlloc(local_ray, local_results, local_maxDistance, local_layerMask, local_queryTriggerInteraction);
            return base.Execute(addl);
        }
        public object ResultGetData () {
            return (object)retValue;
        }
        public override string GetTooltip () {
            return "Int Physics.RaycastNonAlloc(Ray ray, RaycastHit[] results, Float maxDistance, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)\r\n\r\nCast a ray through the scene and store the hits into the buffer.\r\n\r\nrayThe starting point and direction of the ray.\r\nresultsThe buffer to store the hits into.\r\nmaxDistanceThe max distance the rayhit is allowed to be from the start of the ray.\r\nlayerMaskA that is used to selectively ignore colliders when casting a ray.\r\nqueryTriggerInteractionSpecifies whether this query should hit Triggers.\r\nThe amount of hits stored into the results buffer.\r\n";
        }
    }
}

#pragma warning restore 0219
