/// Reference: Compass.enabled { get; }
/// Ordinal: 1
/// Python Identifier: Enabled_Get
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Linq.Expressions;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Compass/Enabled
    /// Compass.enabled { get; }
    /// enabled
    /// 
    /// Used to enable or disable compass. Note, that if you want Input.compass.trueHeading property to contain a valid value, you must also enable location updates by calling Input.location.Start().
    /// 
    /// </summary>
    [GlyphNodeAttribute("Compass/Enabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Enabled_Get")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Compass) })]
    [GlyphSupportsSocket(new Type[] { typeof(System.Boolean) })]
    public class GlyphCompassEnabled_Get : GlyphNoOp
    {
        // Cached from the socket on each pull, so it reflects only the most recent read.
        public UnityEngine.Compass _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Compass), true, "Compass", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(System.Boolean), "enabled_GetData", true, "enabled", false, false)]
        public GlyphDataPlug enabledPlug;

        /// <summary>
        /// Retrieves the getter data of the related data plug: enabled 
        /// </summary>
        public object enabled_GetData()
        {
            // This is a pure getter node with no Execute. The check runs on every pull, so an
            // unwired target throws each time a downstream node reads.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            // The target is re-read on every call rather than cached, so the value follows the
            // current socket input.
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Compass>();
            // The bool is boxed as an object to match the plug's getter signature.
            return _refTarget.enabled;
        }
        /// <summary>
        /// enabled
        /// 
        /// Used to enable or disable compass. Note, that if you want Input.compass.trueHeading property to contain a valid value, you must also enable location updates by calling Input.location.Start().
        /// 
        /// </summary>
        public override string GetTooltip()
        {
            return "enabled\r\n\r\nUsed to enable or disable compass. Note, that if you want Input.compass.trueHeading property to contain a valid value, you must also enable location updates by calling Input.location.Start().\r\n\r\n";
        }

    }
}
