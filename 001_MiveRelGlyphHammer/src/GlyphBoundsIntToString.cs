/*
 * Execution node that turns a BoundsInt into text. Execute reads the box, formats it into retValue
 * and passes control on through base.Execute. ResultGetData simply returns retValue, so the string
 * output reflects the last run and ignores later input changes until the node executes again.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.BoundsInt))]
    [GlyphSupportsSocket(typeof(string))]
    [GlyphNode("BoundsInt/ToString", 100, 100, 0, 8, 0,
                20, 0, false, false, false, true, null,
                functionSignature: "ToString ()")]
    public class GlyphBoundsIntToString : GlyphOp
    {
        public UnityEngine.BoundsInt _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.BoundsInt), true, "BoundsInt", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Last formatted text; ResultGetData returns it boxed as object.
        /// </summary>
        public string retValue;
        [GlyphDataPlug(typeof(string),
                "ResultGetData", true,
    "String", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[]
        Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(
                            _refTargetSocket);
            }
            _refTarget = _refTargetSocket
                         .GetData<UnityEngine.BoundsInt>();

            // Uses the formatting built into BoundsInt, which lists position and size.
            retValue = _refTarget.ToString();


            return base.Execute(addl);
        }
        public object ResultGetData()
        {
            return retValue;
        }


        public override string GetTooltip()
        {
            return "String BoundsInt.ToString()" + "\r\n\r\n" + "Returns a nicely formatted string for the bounds." + "\r\n\r\n";
        }

    }

}
