/// Reference: Compass.headingAccuracy { get; }
/// Ordinal: 1
/// Python Identifier: HeadingAccuracy_Get
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Linq.Expressions;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Compass/HeadingAccuracy
    /// Compass.headingAccuracy { get; }
    /// headingAccuracy
    /// 
    /// Accuracy of heading reading in degrees.
    /// 
    /// </summary>
    [GlyphNodeAttribute("Compass/HeadingAccuracy", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HeadingAccuracy_Get")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Compass) })]
    [GlyphSupportsSocket(new Type[] { typeof(System.Single) })]
    public class GlyphCompassHeadingAccuracy_Get : GlyphNoOp
    {
        // Refreshed on every pull; it keeps no state of its own beyond the latest socket value.
        public UnityEngine.Compass _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Compass), true, "Compass", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(System.Single), "headingAccuracy_GetData", true, "headingAccuracy", false, false)]
        public GlyphDataPlug headingAccuracyPlug;

        /// <summary>
        /// Retrieves the getter data of the related data plug: headingAccuracy 
        /// </summary>
        public object headingAccuracy_GetData()
        {
            // An unwired target throws on every read, because getter nodes have no Execute step to
            // fail earlier.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            // Read fresh each time, so the accuracy comes from whatever compass the socket
            // currently provides.
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Compass>();
            // Returned boxed as a float, in degrees per the tooltip.
            return _refTarget.headingAccuracy;
        }
        /// <summary>
        /// headingAccuracy
        /// 
        /// Accuracy of heading reading in degrees.
        /// 
        /// </summary>
        public override string GetTooltip()
        {
            return "headingAccuracy\r\n\r\nAccuracy of heading reading in degrees.\r\n\r\n";
        }

    }
}
