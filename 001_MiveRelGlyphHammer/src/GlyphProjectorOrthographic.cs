/*
 * Sets a Projector's orthographic flag as a graph execution step. Execute first resolves the
 * Projector from its required socket. It then takes the flag from the optional socket if that
 * socket is active and writes it to the projector. Only after that does it hand off to
 * base.Execute, so the nodes that follow see the changed projection.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Projector/Orthographic", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "Orthographic_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.Projector), typeof(bool))]
    public class GlyphProjectorOrthographic : GlyphOp
    {
        public UnityEngine.Projector _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Projector), true, "Projector",
        null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Holds the flag between runs; when orthographicSocket is inactive, whatever value is left
        /// here is written to the projector again.
        /// </summary>
        public Boolean local_orthographic;
        [GlyphDataSocket(typeof(Boolean), true, "orthographic", "local_orthographic",
        false, true, false)]
        public GlyphDataSocket orthographicSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Data Socket: _refTarget
            if ((_refTargetSocket.isItemActive == false))
            {
                // The projector is mandatory: without an active socket the node fails before
                // touching any object.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (_refTargetSocket.GetData<UnityEngine.Projector>());

            // Data Socket: orthographic
            if ((orthographicSocket.isItemActive == true))
            {
                local_orthographic = (orthographicSocket.GetData<Boolean>());
            }
            _refTarget.orthographic = local_orthographic;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"orthographic

Is the projection orthographic (true) or perspective (false)?

";
        }
    }
}
