/*
 * Wraps the origin-and-direction overload of Physics.SphereCast. A sphere of the given radius
 * starts centred at origin and sweeps along direction for up to maxDistance. Execute fills each
 * local_ field from its socket when that socket is active and otherwise keeps the stored value. It
 * then runs the cast, storing whether anything was hit in retValue and the hit data in
 * hitInfoValue. The two output plugs read those cached fields through hitInfoGetData and
 * ResultGetData, so their values change only when Execute runs again.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "Physics/Physics/SphereCast",
        100, 100,0,8,0,20,0,false,false,false,true,null,
        functionSignature = "SphereCast (origin, radius, direction, hitInfo, maxDistance, layerMask, queryTriggerInteraction)"
    )]
    [GlyphSupportsPlug(typeof(Vector3), typeof(float), typeof(Vector3), typeof(float), typeof(int), typeof(QueryTriggerInteraction) )]
    [GlyphSupportsSocket(typeof(RaycastHit), typeof(bool))]
    public class GlyphPhysicsSphereCast_3 : GlyphOp
    {
        public Vector3 local_origin;

        [GlyphDataSocket(typeof(Vector3), true, "origin", nameof(local_origin), false, true, false)]
        public GlyphDataSocket originSocket = null;

        public float local_radius;

        [GlyphDataSocket(typeof(float), true, "radius", nameof(local_radius), false, true, false)]
        public GlyphDataSocket radiusSocket = null;

        /// <summary>
        /// Holds Vector3.zero until its socket or another writer assigns it.
        /// </summary>
        public Vector3 local_direction;

        [GlyphDataSocket(typeof(Vector3), true, "direction", nameof(local_direction), false, true, false)]
        public GlyphDataSocket directionSocket = null;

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
        /// Filled through the out argument on every Execute. It describes a collider only when
        /// retValue is true.
        /// </summary>
        public RaycastHit hitInfoValue;
        [GlyphDataPlug(typeof(RaycastHit), nameof(hitInfoGetData), true, "hitInfo", false, false)]
        public GlyphDataPlug hitInfoPlug;
        
        public bool retValue;
        [GlyphDataPlug(typeof(bool), nameof(ResultGetData), true, "Boolean", false, false)]
                public GlyphDataPlug result;
        
        /// <summary>
        /// Sockets are read one by one and each only when active. An unwired socket therefore
        /// reuses the field's initial value or the value from an earlier run.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if(originSocket.isItemActive)
            {
                local_origin = originSocket.GetData<Vector3>();
            }

            if(radiusSocket.isItemActive)
            {
                local_radius = radiusSocket.GetData<float>();
            }

            if(directionSocket.isItemActive)
            {
                local_direction = directionSocket.GetData<Vector3>();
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

            // The out argument forces hitInfoValue to be replaced on every call, so a miss does
            // not leave an older hit visible through hitInfoPlug.
            retValue = Physics.SphereCast(local_origin, local_radius, local_direction, out hitInfoValue, local_maxDistance, local_layerMask, local_queryTriggerInteraction);

            return base.Execute(addl);
        }

        /// <summary>
        /// Boxing copies the RaycastHit struct, so readers get a snapshot that later Execute calls
        /// will not change.
        /// </summary>
        public System.Object hitInfoGetData()
        {
            return hitInfoValue;
        }

        /// <summary>
        /// Returns the result of the latest sweep, boxed; it is false before Execute has run.
        /// </summary>
        public System.Object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return @"Bool Physics.SphereCast(Vector3 origin, Float radius, Vector3 direction, RaycastHit& hitInfo, Float maxDistance, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)

Casts a sphere along a ray and returns detailed information on what was hit.

originThe center of the sphere at the start of the sweep.
radiusThe radius of the sphere.
directionThe direction into which to sweep the sphere.
hitInfoIf true is returned, hitInfo will contain more information about where the collider was hit. (See Also: RaycastHit).
maxDistanceThe max length of the cast.
layerMaskA that is used to selectively ignore colliders when casting a capsule.
queryTriggerInteractionSpecifies whether this query should hit Triggers.
True when the sphere sweep intersects any collider, otherwise false.
";
        }
    }
}
