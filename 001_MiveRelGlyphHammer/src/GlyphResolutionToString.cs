/*
 * Turns a Resolution into a string as an executed step rather than a lazy getter. Execute requires
 * the Resolution socket, calls ToString on it and caches the text in retValue before running the
 * base execution. The result plug then reads that cached text through ResultGetData, so the order
 * of calls matters: Execute must run before the plug gives fresh text.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Resolution/ToString", 100, 100, 0, 8, functionSignature = "ToString ()")]
    [GlyphSupportsPlug(typeof(UnityEngine.Resolution))]
    [GlyphSupportsSocket(typeof(System.String))]
    public class GlyphResolutionToString : GlyphOp
    {
        public UnityEngine.Resolution _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Resolution), true, "Resolution", sourceName = (string)null, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Holds the text from the last Execute; it is null until the first run.
        /// </summary>
        public string retValue  = default(string);
        [GlyphDataPlug(typeof(System.String), "ResultGetData", (bool)true, "String")]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Resolution>();
            retValue = _refTarget.ToString();
            return base.Execute(addl);
        }
        /// <summary>
        /// Returns only the cached string and does not read the socket, so the Resolution is not
        /// read again between runs.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return "String Resolution.ToString()\r\n\r\nReturns a nicely formatted string of the resolution.\r\n\r\nA string with the format \"width x height @ refreshRateHz\".\r\n";
        }
    }
}
