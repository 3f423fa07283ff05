/*
 * Reads the refresh rate of a Resolution in a node with no execution step, derived from GlyphNoOp.
 * The value is computed when refreshRate_GetData, the getter named in refreshRatePlug's attribute,
 * is called.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Resolution/RefreshRate", 100, 100, 0, 8, functionSignature = "RefreshRate_Get")]
    [GlyphSupportsPlug(typeof(UnityEngine.Resolution))]
    [GlyphSupportsSocket(typeof(System.Int32))]
    public class GlyphResolutionRefreshRate_Get : GlyphNoOp
    {
        public UnityEngine.Resolution _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Resolution), true, "Resolution", sourceName = (string)null, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(int), "refreshRate_GetData", true, "refreshRate")]
        public GlyphDataPlug refreshRatePlug;

        /// <summary>
        /// Reads the Resolution again on each call and returns its rate boxed as object; an
        /// inactive socket throws GlyphInvalidDataException instead of returning 0.
        /// </summary>
        public object refreshRate_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Resolution>();
            return _refTarget.refreshRate;
        }
        public override string GetTooltip()
        {
            return "refreshRate\r\n\r\nResolution's vertical refresh rate in Hz.\r\n\r\n";
        }
    }
}
