/*
 * Supplies a ScrollRect's current velocity as a Vector2 data output on a non-executing node. The
 * plug attribute names velocity_GetData, which reads the target from its socket on each request.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("UI/ScrollRect/Velocity",100,100, functionSignature = "Velocity_Get")]
    [GlyphSupportsPlug(typeof(ScrollRect))]
    [GlyphSupportsSocket(typeof(Vector2))]
    public class GlyphScrollRectVelocity_Get : GlyphNoOp
    {
        public ScrollRect _refTarget;
        [GlyphDataSocket(typeof(ScrollRect), label: "ScrollRect", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Vector2), getDataName: "velocity_GetData", label: "velocity")]
        public GlyphDataPlug velocityPlug;
        /// <summary>
        /// Throws GlyphInvalidDataException if no ScrollRect is active. Otherwise it returns
        /// velocity boxed as object, so callers receive a copy of the Vector2 taken at the moment
        /// of the read.
        /// </summary>
        public object velocity_GetData()
        {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<ScrollRect>();
            return _refTarget.velocity;
        }

        public override string GetTooltip()
        {
            return @"velocity

The current velocity of the content.

";
        }
    }
}
