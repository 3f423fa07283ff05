/*
 * Computes a PropertyName's hash code as an execution step. Execute requires an active
 * PropertyName socket and throws GlyphInvalidDataException otherwise. It stores the hash in
 * retValue and continues; ResultGetData hands out that stored int, so its value changes only when
 * Execute runs again.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("PropertyName/GetHashCode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "GetHashCode ()")]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphSupportsPlug(typeof(UnityEngine.PropertyName))]
    public class GlyphPropertyNameGetHashCode : GlyphOp
    {
        public UnityEngine.PropertyName _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.PropertyName), true, "PropertyName",
        null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public int retValue;
        [GlyphDataPlug(typeof(Int32), "ResultGetData", true, "Int32", false,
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

            // Stored before base.Execute so that nodes later in the flow already read this run's
            // hash.
            retValue = _refTarget.GetHashCode();

            return base.Execute(addl);
        }

        /// <summary>
        /// Boxes the last computed hash; before any Execute it returns whatever retValue already
        /// holds.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return @"Int PropertyName.GetHashCode()

Returns the hash code for this PropertyName.

";
        }
    }
}
