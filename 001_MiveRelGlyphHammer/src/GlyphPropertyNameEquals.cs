/*
 * Compares a PropertyName against an arbitrary object during execution and exposes the boolean
 * outcome. Execute resolves the required PropertyName and the optional comparison object, stores
 * the result of Equals in retValue, then continues the flow. ResultGetData only returns that
 * stored result, so Execute must run before a read gives a current answer.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("PropertyName/Equals", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "Equals (other)")]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphSupportsPlug(typeof(UnityEngine.PropertyName), typeof(System.Object))]
    public class GlyphPropertyNameEquals : GlyphOp
    {
        public UnityEngine.PropertyName _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.PropertyName), true, "PropertyName",
        null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Kept between runs; if otherSocket is inactive, the previous value is compared again, or
        /// null if this field was never assigned.
        /// </summary>
        public object local_other;
        [GlyphDataSocket(typeof(object), true, "other", null, false, true,
        false)]
        public GlyphDataSocket otherSocket;
        public bool retValue;
        [GlyphDataPlug(typeof(Boolean), "ResultGetData", true, "Boolean", false,
        false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Data Socket: _refTarget
            if ((_refTargetSocket.isItemActive == false))
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (_refTargetSocket.GetData<UnityEngine.PropertyName>());

            // Data Socket: other
            if ((otherSocket.isItemActive == true))
            {
                local_other = (otherSocket.GetData<object>());
            }
            // Computed before base.Execute so that downstream nodes reading the result plug see
            // this run's outcome.
            retValue = _refTarget.Equals(local_other);

            return base.Execute(addl);
        }

        /// <summary>
        /// Returns the boxed bool from the last Execute and does not recompute it.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return @"Bool PropertyName.Equals(Object other)

Determines whether this instance and a specified object, which must also be a PropertyName object, have the same value.

other
";
        }
    }
}
