/// Reference: Compass.rawVector { get; }
/// Ordinal: 1
/// Python Identifier: RawVector_Get
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Linq.Expressions;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Compass/RawVector
    /// Compass.rawVector { get; }
    /// rawVector
    /// 
    /// The raw geomagnetic data measured in microteslas. (Read Only)
    /// 
    /// </summary>
    [GlyphNodeAttribute("Compass/RawVector", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RawVector_Get")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Compass) })]
    [GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Vector3) })]
    public class GlyphCompassRawVector_Get : GlyphNoOp
    {
        // Cached only as a side effect of the most recent pull.
        public UnityEngine.Compass _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Compass), true, "Compass", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(UnityEngine.Vector3), "rawVector_GetData", true, "rawVector", false, false)]
        public GlyphDataPlug rawVectorPlug;

        /// <summary>
        /// Retrieves the getter data of the related data plug: rawVector 
        /// </summary>
        public object rawVector_GetData()
        {
            // A required target; the check repeats on every downstream read.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            // Re-read on each call so the vector reflects the current sensor sample.
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Compass>();
            // Returns a boxed Vector3 in microteslas.
            return _refTarget.rawVector;
        }
        /// <summary>
        /// rawVector
        /// 
        /// The raw geomagnetic data measured in microteslas. (Read Only)
        /// 
        /// </summary>
        public override string GetTooltip()
        {
            return "rawVector\r\n\r\nThe raw geomagnetic data measured in microteslas. (Read Only)\r\n\r\n";
        }

    }
}
