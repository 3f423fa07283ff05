/// Reference: Compass.magneticHeading { get; }
/// Ordinal: 1
/// Python Identifier: MagneticHeading_Get
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Linq.Expressions;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Compass/MagneticHeading
    /// Compass.magneticHeading { get; }
    /// magneticHeading
    /// 
    /// The heading in degrees relative to the magnetic North Pole. (Read Only)
    /// 
    /// </summary>
    [GlyphNodeAttribute("Compass/MagneticHeading", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MagneticHeading_Get")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Compass) })]
    [GlyphSupportsSocket(new Type[] { typeof(System.Single) })]
    public class GlyphCompassMagneticHeading_Get : GlyphNoOp
    {
        // Overwritten on every pull; it holds only the last compass read.
        public UnityEngine.Compass _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Compass), true, "Compass", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(System.Single), "magneticHeading_GetData", true, "magneticHeading", false, false)]
        public GlyphDataPlug magneticHeadingPlug;

        /// <summary>
        /// Retrieves the getter data of the related data plug: magneticHeading 
        /// </summary>
        public object magneticHeading_GetData()
        {
            // There is no default compass. Reading the plug without a target throws.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            // Fetched anew on each call, so repeated pulls can return different headings.
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Compass>();
            // Returned as a boxed float, in degrees relative to magnetic north.
            return _refTarget.magneticHeading;
        }
        /// <summary>
        /// magneticHeading
        /// 
        /// The heading in degrees relative to the magnetic North Pole. (Read Only)
        /// 
        /// </summary>
        public override string GetTooltip()
        {
            return "magneticHeading\r\n\r\nThe heading in degrees relative to the magnetic North Pole. (Read Only)\r\n\r\n";
        }

    }
}
