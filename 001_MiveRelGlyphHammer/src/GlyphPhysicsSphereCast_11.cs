/*
 * Wraps the Ray overload of Physics.SphereCast that also reports the first hit. Execute copies
 * each active socket's value into its local_ field and keeps the stored value for inactive
 * sockets. It then performs the sweep, storing the bool outcome in retValue and the hit details in
 * hitInfoValue. Two output plugs expose these cached values through hitInfoGetData and
 * ResultGetData, so readers always see the results of the most recent Execute.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "Physics/Physics/SphereCast",
        100, 100,0,8,0,20,0,false,false,false,true,null,
        functionSignature = "SphereCast (ray, radius, hitInfo, maxDistance, layerMask, queryTriggerInteraction)"
    )]
    [GlyphSupportsPlug(typeof(Ray), typeof(float), typeof(float), typeof(int), typeof(QueryTriggerInteraction) )]
    [GlyphSupportsSocket(typeof(RaycastHit), typeof(bool))]
    public class GlyphPhysicsSphereCast_11 : GlyphOp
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
        /// The default 1 sets only bit 0, so an unwired mask limits the sweep to layer 0.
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
        /// Overwritten by every Execute through the out argument. Its contents describe a hit only
        /// when retValue is true.
        /// </summary>
        public RaycastHit hitInfoValue;
        [GlyphDataPlug(typeof(RaycastHit), nameof(hitInfoGetData), true, "hitInfo", false, false)]
        public GlyphDataPlug hitInfoPlug;
        
        public bool retValue;
        [GlyphDataPlug(typeof(bool), nameof(ResultGetData), true, "Boolean", false, false)]
                public GlyphDataPlug result;
        
        /// <summary>
        /// Each socket is read only if it is active, then the cast runs once with whatever the
        /// local_ fields hold.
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

            // Because of the out argument, hitInfoValue is replaced on every run, whether or not
            // anything was hit.
            retValue = Physics.SphereCast(local_ray, local_radius, out hitInfoValue, local_maxDistance, local_layerMask, local_queryTriggerInteraction);

            return base.Execute(addl);
        }

        /// <summary>
        /// Returns the stored hit boxed. Because RaycastHit is a struct, boxing copies it, so a
        /// reader cannot alter this node's stored hit.
        /// </summary>
        public System.Object hitInfoGetData()
        {
            return hitInfoValue;
        }

        /// <summary>
        /// Returns the boxed bool from the latest Execute; it is false before any run.
        /// </summary>
        public System.Object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return @"Bool Physics.SphereCast(Ray ray, Float radius, RaycastHit& hitInfo, Float maxDistance, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)



rayThe starting point and direction of the ray into which the sphere sweep is cast.
radiusThe radius of the sphere.
hitInfoIf true is returned, hitInfo will contain more information about where the collider was hit. (See Also: RaycastHit).
maxDistanceThe max length of the cast.
layerMaskA that is used to selectively ignore colliders when casting a capsule.
queryTriggerInteractionSpecifies whether this query should hit Triggers.
";
        }
    }
}
