/*
 * Reads a Projector's orthographic flag on demand for other nodes. No execution step is involved:
 * the value is produced only when orthographic_GetData is pulled through the plug, so it reflects
 * the projector at that moment.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Projector/Orthographic", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "Orthographic_Get")]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphSupportsPlug(typeof(UnityEngine.Projector))]
    public class GlyphProjectorOrthographic_Get : GlyphNoOp
    {
        public UnityEngine.Projector _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Projector), true, "Projector",
        null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Boolean), "orthographic_GetData", true, "orthographic",
        false, false)]
        public GlyphDataPlug orthographicPlug;
        /// <summary>
        /// Throws GlyphInvalidDataException when the Projector socket is inactive; otherwise it
        /// stores the projector in _refTarget and returns the flag boxed as object.
        /// </summary>
        public object orthographic_GetData()
        {
            // Data Socket: _refTarget
            if ((_refTargetSocket.isItemActive == false))
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (_refTargetSocket.GetData<UnityEngine.Projector>());

            return _refTarget.orthographic;
        }

        public override string GetTooltip()
        {
            return @"orthographic

Is the projection orthographic (true) or perspective (false)?

";
        }
    }
}
