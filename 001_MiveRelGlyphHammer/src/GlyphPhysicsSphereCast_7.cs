/*
 * Wraps the Ray overload of Physics.SphereCast that returns only whether the sweep touched a
 * collider. Execute copies each active socket's value into its local_ field and leaves inactive
 * ones at their stored value. It then runs the cast and caches the bool in retValue. The single
 * output plug reads that cached flag through ResultGetData, so it reflects the most recent Execute
 * only.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "Physics/Physics/SphereCast",
        100, 100,0,8,0,20,0,false,false,false,true,null,
        functionSignature = "SphereCast (ray, radius, maxDistance, layerMask, queryTriggerInteraction)"
    )]
    [GlyphSupportsPlug(typeof(Ray), typeof(float), typeof(float), typeof(int), typeof(QueryTriggerInteraction) )]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphPhysicsSphereCast_7 : GlyphOp
    {
        public Ray local_ray;

        [GlyphDataSocket(typeof(Ray), true, "ray", null, false, true, false)]
        public GlyphDataSocket raySocket = null;

        public float local_radius;

        [GlyphDataSocket(typeof(float), true, "radius", nameof(local_radius), false, true, false)]
        public GlyphDataSocket radiusSocket = null;

        public float local_maxDistance;

        [GlyphDataSocket(typeof(float), true, "maxDistance", nameof(local_maxDistance), false, true, false)]
        public GlyphDataSocket maxDistanceSocket = null;

        /// <summary>
        /// The default 1 sets only bit 0, so an unwired mask tests only layer 0.
        /// </summary>
        public int local_layerMask = 1;

        [GlyphDataSocket(typeof(int), true, "layerMask", nameof(local_layerMask), false, true, false)]
        public GlyphDataSocket layerMaskSocket = null;

        /// <summary>
        /// The enum's default value is UseGlobal, which defers trigger handling to the global
        /// physics setting.
        /// </summary>
        public QueryTriggerInteraction local_queryTriggerInteraction;

        [GlyphDataSocket(typeof(QueryTriggerInteraction), true, "queryTriggerInteraction", nameof(local_queryTriggerInteraction), false, true, false)]
        public GlyphDataSocket queryTriggerInteractionSocket = null;

        /// <summary>
        /// The node's only output; no hit details are kept by this overload.
        /// </summary>
        public bool retValue;
        [GlyphDataPlug(typeof(bool), nameof(ResultGetData), true, "Boolean", false, false)]
                public GlyphDataPlug result;
        
        /// <summary>
        /// Every socket is optional here. An inactive one leaves its field's current value in place
        /// rather than failing.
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

            // This overload requests no hit details, so only the bool result is stored.
            retValue = Physics.SphereCast(local_ray, local_radius, local_maxDistance, local_layerMask, local_queryTriggerInteraction);

            return base.Execute(addl);
        }

        /// <summary>
        /// Returns the cached bool boxed; it is false until Execute has run once.
        /// </summary>
        public System.Object ResultGetData()
        {
            return retValue;
        }

        /// <summary>
        /// Returns fixed text that does not change with the node's current inputs.
        /// </summary>
        public override string GetTooltip()
        {
            return @"Bool Physics.SphereCast(Ray ray, Float radius, Float maxDistance, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)

Casts a sphere along a ray and returns detailed information on what was hit.

rayThe starting point and direction of the ray into which the sphere sweep is cast.
radiusThe radius of the sphere.
maxDistanceThe max length of the cast.
layerMaskA that is used to selectively ignore colliders when casting a capsule.
queryTriggerInteractionSpecifies whether this query should hit Triggers.
True when the sphere sweep intersects any collider, otherwise false.
";
        }
    }
}
