/// Reference: Compass.timestamp { get; }
/// Ordinal: 1
/// Python Identifier: Timestamp_Get
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Linq.Expressions;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Compass/Timestamp
    /// Compass.timestamp { get; }
    /// timestamp
    /// 
    /// Timestamp (in seconds since 1970) when the heading was last time updated. (Read Only)
    /// 
    /// </summary>
    [GlyphNodeAttribute("Compass/Timestamp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Timestamp_Get")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Compass) })]
    [GlyphSupportsSocket(new Type[] { typeof(System.Double) })]
    public class GlyphCompassTimestamp_Get : GlyphNoOp
    {
        // Overwritten on each pull; it holds no state beyond that read.
        public UnityEngine.Compass _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Compass), true, "Compass", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(System.Double), "timestamp_GetData", true, "timestamp", false, false)]
        public GlyphDataPlug timestampPlug;

        /// <summary>
        /// Retrieves the getter data of the related data plug: timestamp 
        /// </summary>
        public object timestamp_GetData()
        {
            // A missing target throws on every read rather than returning a zero timestamp.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            // Read anew each time, so the timestamp reflects the latest heading update.
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Compass>();
            // Returned as a boxed double in seconds since the Unix epoch. Comparing two reads
            // shows whether the heading has refreshed.
            return _refTarget.timestamp;
        }
        /// <summary>
        /// timestamp
        /// 
        /// Timestamp (in seconds since 1970) when the heading was last time updated. (Read Only)
        /// 
        /// </summary>
        public override string GetTooltip()
        {
            return "timestamp\r\n\r\nTimestamp (in seconds since 1970) when the heading was last time updated. (Read Only)\r\n\r\n";
        }

    }
}
