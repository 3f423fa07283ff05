/// Reference: Compass.trueHeading { get; }
/// Ordinal: 1
/// Python Identifier: TrueHeading_Get
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Linq.Expressions;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Compass/TrueHeading
    /// Compass.trueHeading { get; }
    /// trueHeading
    /// 
    /// The heading in degrees relative to the geographic North Pole. (Read Only)
    /// 
    /// </summary>
    [GlyphNodeAttribute("Compass/TrueHeading", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TrueHeading_Get")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Compass) })]
    [GlyphSupportsSocket(new Type[] { typeof(System.Single) })]
    public class GlyphCompassTrueHeading_Get : GlyphNoOp
    {
        // Cached only from the latest pull.
        public UnityEngine.Compass _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Compass), true, "Compass", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(System.Single), "trueHeading_GetData", true, "trueHeading", false, false)]
        public GlyphDataPlug trueHeadingPlug;

        /// <summary>
        /// Retrieves the getter data of the related data plug: trueHeading 
        /// </summary>
        public object trueHeading_GetData()
        {
            // With no target wired, every read throws.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            // Fetched on each call, so the value follows the current socket input.
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Compass>();
            // Per the tooltip, this is valid only once location updates have started; otherwise
            // the engine's value may not be meaningful.
            return _refTarget.trueHeading;
        }
        /// <summary>
        /// trueHeading
        /// 
        /// The heading in degrees relative to the geographic North Pole. (Read Only)
        /// 
        /// </summary>
        public override string GetTooltip()
        {
            return "trueHeading\r\n\r\nThe heading in degrees relative to the geographic North Pole. (Read Only)\r\n\r\n";
        }

    }
}
