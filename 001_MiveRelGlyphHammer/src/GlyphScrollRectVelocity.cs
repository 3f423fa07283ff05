/*
 * Sets a ScrollRect's velocity when the node executes. It takes the target from the required
 * ScrollRect socket and the Vector2 from the optional velocity socket, then writes the property
 * and returns the base class's execution plugs.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("UI/ScrollRect/Velocity",100,100, functionSignature = "Velocity_Set")]
    [GlyphSupportsPlug(typeof(ScrollRect), typeof(Vector2))]
    public class GlyphScrollRectVelocity : GlyphOp
    {
        public ScrollRect _refTarget;
        [GlyphDataSocket(typeof(ScrollRect), label: "ScrollRect", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Starts as (0, 0) and is refreshed only while the socket is active. For example, reading
        /// (3, -2) once and then running with the socket inactive writes (3, -2) again.
        /// </summary>
        public Vector2 local_velocity;
        [GlyphDataSocket(typeof(Vector2), label: "velocity", dataFieldName: "local_velocity")] public GlyphDataSocket velocitySocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing ScrollRect raises GlyphInvalidDataException before velocity is written.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<ScrollRect>();
            if(velocitySocket.isItemActive) {
                local_velocity = velocitySocket.GetData<Vector2>();
            }
            _refTarget.velocity= local_velocity;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"velocity

The current velocity of the content.

";
        }
    }
}
