/*
 * Wraps the Ray overload of Physics.RaycastAll as a graph node. Execute pulls each active socket
 * into its local_ field, casts the ray, stores the hit array in retValue and then continues
 * through base.Execute. The result plug returns that array through ResultGetData. Hits come back
 * in no set order, so a reader that wants the nearest hit must compare RaycastHit.distance.
 */
#pragma warning disable 0219
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Glyph = MiveRel.GlyphHammer.Glyph;

namespace MiveRel.GlyphHammer {
    [GlyphNode("Physics/Physics/RaycastAll", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RaycastAll (ray, maxDistance, layerMask, queryTriggerInteraction)"), GlyphSupportsSocket(new Type[] { typeof(RaycastHit) }), GlyphSupportsPlug(new Type[] { typeof(Ray), typeof(float), typeof(int), typeof(QueryTriggerInteraction) })]
    public class GlyphPhysicsRaycastAll_3 : GlyphOp {
        public Ray local_ray;
        // This socket names no local field, so local_ray changes only when raySocket is active and
        // otherwise stays at its default or its last pulled ray.
        [GlyphDataSocket(typeof(Ray), true, "ray", null, false, true, false)]
        public GlyphDataSocket raySocket;
        // Defaults to 0, so the cast length must be fed or set for a useful cast.
        public float local_maxDistance;
        [GlyphDataSocket(typeof(float), true, "maxDistance", "local_maxDistance", false, true, false)]
        public GlyphDataSocket maxDistanceSocket;
        // 1 restricts hits to layer 0; feed a wider mask, such as 1 | 4 for layers 0 and 2, to
        // include more.
        public int local_layerMask = 1;
        [GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layerMaskSocket;
        public QueryTriggerInteraction local_queryTriggerInteraction;
        [GlyphDataSocket(typeof(QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
        public GlyphDataSocket queryTriggerInteractionSocket;
        public RaycastHit[] retValue;
        [GlyphDataPlug(typeof(RaycastHit[]), "ResultGetData", true, "RaycastHit", true, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[]
        Execute (object addl = null) {
            if (raySocket.isItemActive)
                local_ray = raySocket.GetData<Ray>();
            if (maxDistanceSocket.isItemActive)
                local_maxDistance = maxDistanceSocket.GetData<float>();
            if (layerMaskSocket.isItemActive)
                local_layerMask = layerMaskSocket.GetData<int>();
            if (queryTriggerInteractionSocket.isItemActive)
                local_queryTriggerInteraction = queryTriggerInteractionSocket.GetData<QueryTriggerInteraction>();
            // Allocates and returns a new array each run; it is empty when nothing is hit.
            retValue = Physics.RaycastAll(local_ray, local_maxDistance, local_layerMask, local_queryTriggerInteraction);
            return base.Execute(addl);
        }
        public object ResultGetData () {
            return (object)retValue;
        }
        public override string GetTooltip () {
            return "RaycastHit[] Physics.RaycastAll(Ray ray, Float maxDistance, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)\r\n\r\nCasts a ray through the scene and returns all hits. Note that order is not guaranteed.\r\n\r\nrayThe starting point and direction of the ray.\r\nmaxDistanceThe max distance the rayhit is allowed to be from the start of the ray.\r\nlayerMaskA that is used to selectively ignore colliders when casting a ray.\r\nqueryTriggerInteractionSpecifies whether this query should hit Triggers.\r\n";
        }
    }
}

#pragma warning restore 0219
