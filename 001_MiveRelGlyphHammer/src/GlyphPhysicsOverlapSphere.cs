/*
 * Wraps Physics.OverlapSphere as a graph node. Execute pulls each active socket into its local_
 * field, runs the query and keeps the returned collider array in retValue before handing control
 * to base.Execute. The result plug reads that array through ResultGetData, so readers see the
 * colliders from the latest run, or null before the first. Inactive sockets keep their earlier
 * field values.
 */
#pragma warning disable 0219
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Glyph = MiveRel.GlyphHammer.Glyph;

namespace MiveRel.GlyphHammer {
    [GlyphNode("Physics/Physics/OverlapSphere", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverlapSphere (position, radius, layerMask, queryTriggerInteraction)"), GlyphSupportsSocket(new Type[] { typeof(Collider) }), GlyphSupportsPlug(new Type[] { typeof(Vector3), typeof(float), typeof(int), typeof(QueryTriggerInteraction) })]
    public class GlyphPhysicsOverlapSphere : GlyphOp {
        public Vector3 local_position;
        [GlyphDataSocket(typeof(Vector3), true, "position", "local_position", false, true, false)]
        public GlyphDataSocket positionSocket;
        public float local_radius;
        [GlyphDataSocket(typeof(float), true, "radius", "local_radius", false, true, false)]
        public GlyphDataSocket radiusSocket;
        // A default of 1 sets only bit 0, so the sphere sees only layer 0 colliders unless a mask
        // is fed or set.
        public int local_layerMask = 1;
        [GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layerMaskSocket;
        // The enum default, UseGlobal, makes trigger hits follow Physics.queriesHitTriggers, which
        // the QueriesHitTriggers nodes write.
        public QueryTriggerInteraction local_queryTriggerInteraction;
        [GlyphDataSocket(typeof(QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
        public GlyphDataSocket queryTriggerInteractionSocket;
        // Replaced on every Execute by the array the query returns, whose length is the overlap
        // count; an empty array means nothing overlapped.
        public Collider[] retValue;
        [GlyphDataPlug(typeof(Collider[]), "ResultGetData", true, "Collider", true, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[]
        Execute (object addl = null) {
            if (positionSocket.isItemActive)
                local_position = positionSocket.GetData<Vector3>();
            if (radiusSocket.isItemActive)
                local_radius = radiusSocket.GetData<float>();
            if (layerMaskSocket.isItemActive)
                local_layerMask = layerMaskSocket.GetData<int>();
            if (queryTriggerInteractionSocket.isItemActive)
                local_queryTriggerInteraction = queryTriggerInteractionSocket.GetData<QueryTriggerInteraction>();
            // Unlike the NonAlloc node, the query builds a new array on each call and needs no
            // buffer input.
            retValue = Physics.OverlapSphere(local_position, local_radius, local_layerMask, local_queryTriggerInteraction);
            return base.Execute(addl);
        }
        public object ResultGetData () {
            return (object)retValue;
        }
        public override string GetTooltip () {
            return "Collider[] Physics.OverlapSphere(Vector3 position, Float radius, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)\r\n\r\nReturns an array with all colliders touching or inside the sphere.\r\n\r\npositionCenter of the sphere.\r\nradiusRadius of the sphere.\r\nlayerMaskA that is used to selectively ignore colliders when casting a ray.\r\nqueryTriggerInteractionSpecifies whether this query should hit Triggers.\r\n";
        }
    }
}

#pragma warning restore 0219
