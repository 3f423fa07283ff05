/*
 * Turns the incoming RectInt into text with RectInt.ToString and keeps it in retValue. The result
 * plug reads retValue through ResultGetData. It gives null until Execute has run once, and after
 * that the text from the latest run, even if the input has changed since.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(RectInt))]  
    [GlyphSupportsSocket(typeof(string))]  
    [GlyphNodeAttribute("RectInt/ToString", 100, 100, 0, 0x8, 0, 0x14, 0, false, false, false, true, null, functionSignature="ToString ()")]
    public class GlyphRectIntToString: GlyphOp
    {
        [GlyphDataSocket(typeof(RectInt), true, "RectInt", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public RectInt _refTarget;
        public string retValue;

        [GlyphDataPlug(typeof(string), "ResultGetData", true, "String", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            // A missing RectInt input throws before retValue is touched, so the text from the last
            // successful run stays in place.
            if (_refTargetSocket.isItemActive == false) 
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }  
            _refTarget = _refTargetSocket.GetData<RectInt>();
            retValue = _refTarget.ToString();
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip () {
            return @"String RectInt.ToString()

Returns the x, y, width and height of the RectInt.

";
        }
    }
}
