//*************************  GLYPHHAMMER_G2UGENERATED  **************************//

using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Graph node that tests for colliders overlapping a sphere. It takes four inputs in the order
    /// the plug type list gives and has one bool output.
    /// </summary>
    [GlyphNodeAttribute("Physics/Physics/CheckSphere", 100, 100, 0, 8, 0, 20, functionSignature = "CheckSphere (position, radius, layerMask, queryTriggerInteraction)")]
    [GlyphSupportsPlug(new[] {typeof(Vector3), typeof(float), typeof(int), typeof(QueryTriggerInteraction)})]
    [GlyphSupportsSocket(new[] {typeof(bool)})]
    public class GlyphPhysicsCheckSphere : GlyphOp
    {
        // The sphere is centred here. With radius 0.5, a position of (0, 1, 0) covers y from 0.5
        // to 1.5.
        public Vector3 local_position;
        [GlyphDataSocketAttribute(typeof(Vector3), true, "position", "local_position")]
        public GlyphDataSocket positionSocket;
        // Starts at 0, so the sphere has no size until a radius reaches it from the socket or the
        // stored value.
        public float local_radius;
        [GlyphDataSocketAttribute(typeof(float), true, "radius", "local_radius")]
        public GlyphDataSocket radiusSocket;
        // The default of 1 (1 << 0) restricts the test to layer 0. Wider masks set more bits, for
        // example 1 | 1 << 8 for layers 0 and 8.
        public int local_layerMask = 1;
        [GlyphDataSocketAttribute(typeof(int), true, "layerMask", "local_layerMask")]
        public GlyphDataSocket layerMaskSocket;
        public QueryTriggerInteraction local_queryTriggerInteraction;
        [GlyphDataSocketAttribute(typeof(QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction")]
        public GlyphDataSocket queryTriggerInteractionSocket;
        public bool retValue;
        [GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false)]
        public GlyphDataPlug result;

        // Active sockets overwrite their fields and inactive ones leave them as they were. The
        // sphere test then runs on the updated fields, and the result is stored before
        // base.Execute continues the graph.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
           if (positionSocket.isItemActive)
           {
              local_position = positionSocket.GetData<Vector3>();
           }
           
           if (radiusSocket.isItemActive)
           {
              local_radius = radiusSocket.GetData<float>();
           }
           
           if (layerMaskSocket.isItemActive)
           {
              local_layerMask = layerMaskSocket.GetData<int>();
           }
           
           if (queryTriggerInteractionSocket.isItemActive)
           {
              local_queryTriggerInteraction = queryTriggerInteractionSocket.GetData<QueryTriggerInteraction>();
           }
           retValue = Physics.CheckSphere(local_position, local_radius, local_layerMask, local_queryTriggerInteraction);
           return base.Execute(addl);
        }

        // Returns the result of the most recent Execute, boxed, without testing again.
        public object ResultGetData()
        {
           return retValue;
        }

        public override string GetTooltip()
        {
           return "Bool Physics.CheckSphere(Vector3 position, Float radius, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)\r\n\r\nReturns true if there are any colliders overlapping the sphere defined by position and radius in world coordinates.\r\n\r\npositionCenter of the sphere.\r\nradiusRadius of the sphere.\r\nlayerMaskA that is used to selectively ignore colliders when casting a capsule.\r\nqueryTriggerInteractionSpecifies whether this query should hit Triggers.\r\n";
        }
    }
}
