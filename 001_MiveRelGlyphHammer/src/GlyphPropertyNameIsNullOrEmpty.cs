/*
 * Tests whether a PropertyName is null or empty as an execution step and publishes the result.
 * Unlike the other PropertyName nodes it has no required target socket: the input is optional, and
 * Execute never throws GlyphInvalidDataException itself.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("PropertyName/IsNullOrEmpty", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "IsNullOrEmpty (prop)")]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphSupportsPlug(typeof(UnityEngine.PropertyName))]
    public class GlyphPropertyNameIsNullOrEmpty : GlyphOp
    {
        /// <summary>
        /// Retains the last supplied PropertyName, so an inactive prop socket re-tests the previous
        /// input.
        /// </summary>
        public UnityEngine.PropertyName local_prop;
        [GlyphDataSocket(typeof(UnityEngine.PropertyName), true, "prop", null, false,
        true, false)]
        public GlyphDataSocket propSocket;
        public bool retValue;
        [GlyphDataPlug(typeof(Boolean), "ResultGetData", true, "Boolean", false,
        false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Data Socket: prop
            if ((propSocket.isItemActive == true))
            {
                local_prop = (propSocket.GetData<UnityEngine.PropertyName>());
            }
            // The static check is used, so no instance member of local_prop is called here.
            retValue = UnityEngine.PropertyName.IsNullOrEmpty(local_prop);

            return base.Execute(addl);
        }

        /// <summary>
        /// Returns the stored result of the last Execute, boxed as object.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return @"Bool PropertyName.IsNullOrEmpty(PropertyName prop)

Indicates whether the specified PropertyName is an Empty string.

prop
";
        }
    }
}
