/*
 * Sets the refreshRate of a Resolution. Execute throws if the Resolution socket is inactive and
 * replaces local_refreshRate from refreshRateSocket only when that socket is active. It then
 * assigns the rate to the copy stored in _refTarget and hands control to the base execution, after
 * which ResultGetData returns the edited copy.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Resolution/RefreshRate", 100, 100, 0, 8, functionSignature = "RefreshRate_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.Resolution), typeof(System.Int32))]
    public class GlyphResolutionRefreshRate : GlyphOp
    {
        public UnityEngine.Resolution _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Resolution), true, "Resolution", sourceName = (string)null, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Resolution), "ResultGetData", true, "Resolution")]
        public GlyphDataPlug result;
        /// <summary>
        /// Persists between runs, so an inactive refreshRateSocket writes the last rate read, or 0
        /// if none has been read, for example 60 again after a 60 was read once.
        /// </summary>
        public int local_refreshRate  = default(int);
        [GlyphDataSocket(typeof(System.Int32), true, "refreshRate", sourceName = "local_refreshRate")]
        public GlyphDataSocket refreshRateSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Resolution>();
            if (refreshRateSocket.isItemActive)
                local_refreshRate = refreshRateSocket.GetData<System.Int32>();

            // Applied whether or not the rate socket was active, so the incoming rate is always
            // replaced.
            _refTarget.refreshRate = local_refreshRate;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "refreshRate\r\n\r\nResolution's vertical refresh rate in Hz.\r\n\r\n";
        }
    }
}
