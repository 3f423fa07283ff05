/// Reference: Compass.enabled { set; }
/// Ordinal: 1
/// Python Identifier: Enabled
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Linq.Expressions;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Compass/Enabled
    /// Compass.enabled { set; }
    /// enabled
    /// 
    /// Used to enable or disable compass. Note, that if you want Input.compass.trueHeading property to contain a valid value, you must also enable location updates by calling Input.location.Start().
    /// 
    /// </summary>
    [GlyphNodeAttribute("Compass/Enabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Enabled_Set")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Compass), typeof(System.Boolean) })]
    public class GlyphCompassEnabled : GlyphOp
    {
        // Required target; the node throws when its socket is inactive.
        public UnityEngine.Compass _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Compass), true, "Compass", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Fallback value bound to the enabled socket. Unless overwritten, it starts false for a
        // new instance, so an unwired node disables the compass.
        public System.Boolean local_enabled;
        [GlyphDataSocketAttribute(typeof(System.Boolean), true, "enabled", "local_enabled", false, true, false)]
        public GlyphDataSocket enabledSocket;

        /// <summary>
        /// Executes the logic behind this node.
        /// </summary>
        /// <param name="addl">Any additional information to be passed as arguments for execution.</param>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The target is validated before any value is read, so a missing target leaves the
            // compass untouched.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Compass>();
            if (this.enabledSocket.isItemActive)
            {
                // When the socket is inactive, the previous local_enabled value is applied again.
                this.local_enabled = enabledSocket.GetData<System.Boolean>();
            }
            // The setter has a side effect on the device compass. Per the tooltip, trueHeading
            // also needs location updates started separately.
            this._refTarget.enabled = local_enabled;
            // Runs after the write so that downstream execution observes the new state.
            return base.Execute(addl);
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
