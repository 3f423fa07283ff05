/*
 * Wraps Physics.SphereCastNonAlloc as a graph node. The node sweeps a sphere along a ray and
 * writes the hits into a RaycastHit array that the caller supplies. Execute refreshes each local_
 * field from its socket only when that socket is active; otherwise the field keeps its current
 * value. It then runs the cast and caches the number of stored hits in retValue. Downstream nodes
 * read that count through the result plug's getter, ResultGetData, so the count only changes after
 * Execute runs again.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "Physics/Physics/SphereCastNonAlloc",
        100, 100,0,8,0,20,0,false,false,false,true,null,
        functionSignature = "SphereCastNonAlloc (ray, radius, results, maxDistance, layerMask, queryTriggerInteraction)"
    )]
    [GlyphSupportsPlug(typeof(Ray), typeof(float), typeof(RaycastHit), typeof(float), typeof(int), typeof(QueryTriggerInteraction) )]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphPhysicsSphereCastNonAlloc_7 : GlyphOp
    {
        public Ray local_ray;

        [GlyphDataSocket(typeof(Ray), true, "ray", null, false, true, false)]
        public GlyphDataSocket raySocket = null;

        public float local_radius;

        [GlyphDataSocket(typeof(float), true, "radius", nameof(local_radius), false, true, false)]
        public GlyphDataSocket radiusSocket = null;

        /// <summary>
        /// Buffer the cast writes into. Its length caps how many hits are stored: a 4-element array
        /// with 6 colliders in the path yields at most 4 stored hits. Only the results socket
        /// assigns it here, so it is null until that socket has supplied an array.
        /// </summary>
        public RaycastHit[] local_results;

        [GlyphDataSocket(typeof(RaycastHit[]), true, "results", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket resultsSocket = null;

        public float local_maxDistance;

        [GlyphDataSocket(typeof(float), true, "maxDistance", nameof(local_maxDistance), false, true, false)]
        public GlyphDataSocket maxDistanceSocket = null;

        /// <summary>
        /// The default 1 sets only bit 0, so while the layerMask socket is unwired the cast tests
        /// only layer 0.
        /// </summary>
        public int local_layerMask = 1;

        [GlyphDataSocket(typeof(int), true, "layerMask", nameof(local_layerMask), false, true, false)]
        public GlyphDataSocket layerMaskSocket = null;

        /// <summary>
        /// The enum's default value is UseGlobal, which leaves trigger handling to the global
        /// physics setting.
        /// </summary>
        public QueryTriggerInteraction local_queryTriggerInteraction;

        [GlyphDataSocket(typeof(QueryTriggerInteraction), true, "queryTriggerInteraction", nameof(local_queryTriggerInteraction), false, true, false)]
        public GlyphDataSocket queryTriggerInteractionSocket = null;

        public int retValue;
        [GlyphDataPlug(typeof(int), nameof(ResultGetData), true, "Int32", false, false)]
                public GlyphDataPlug result;
        
        /// <summary>
        /// Inactive sockets leave their local_ field untouched, so the field's initial value or a
        /// value stored by an earlier run is reused.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if(raySocket.isItemActive)
            {
                local_ray = raySocket.GetData<Ray>();
            }

            if(radiusSocket.isItemActive)
            {
                local_radius = radiusSocket.GetData<float>();
            }

            if(resultsSocket.isItemActive)
            {
                local_results = resultsSocket.GetData<RaycastHit[]>();
            }

            if(maxDistanceSocket.isItemActive)
            {
                local_maxDistance = maxDistanceSocket.GetData<float>();
            }

            if(layerMaskSocket.isItemActive)
            {
                local_layerMask = layerMaskSocket.GetData<int>();
            }

            if(queryTriggerInteractionSocket.isItemActive)
            {
                local_queryTriggerInteraction = queryTriggerInteractionSocket.GetData<QueryTriggerInteraction>();
            }

            // Only the first retValue entries of local_results are results of this call; later
            // entries are not part of the count.
            retValue = Physics.SphereCastNonAlloc(local_ray, local_radius, local_results, local_maxDistance, local_layerMask, local_queryTriggerInteraction);

            return base.Execute(addl);
        }

        /// <summary>
        /// Returns the hit count cached by the latest Execute, boxed as an object; it is 0 before
        /// any run.
        /// </summary>
        public System.Object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return @"Int Physics.SphereCastNonAlloc(Ray ray, Float radius, RaycastHit[] results, Float maxDistance, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)

Cast sphere along the direction and store the results into buffer.

rayThe starting point and direction of the ray into which the sphere sweep is cast.
radiusThe radius of the sphere.
resultsThe buffer to save the results to.
maxDistanceThe max length of the sweep.
layerMaskA that is used to selectively ignore colliders when casting a sphere.
queryTriggerInteractionSpecifies whether this query should hit Triggers.
The amount of hits stored into the results buffer.
";
        }
    }
}
