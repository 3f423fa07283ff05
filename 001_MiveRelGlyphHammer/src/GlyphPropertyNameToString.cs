/*
 * Converts a PropertyName to a string during execution. Execute demands an active PropertyName
 * socket, stores the text in retValue, then passes control on through base.Execute. ResultGetData
 * returns the stored text, so readers see the string from the most recent run rather than a fresh
 * conversion.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("PropertyName/ToString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "ToString ()")]
    [GlyphSupportsSocket(typeof(string))]
    [GlyphSupportsPlug(typeof(UnityEngine.PropertyName))]
    public class GlyphPropertyNameToString : GlyphOp
    {
        public UnityEngine.PropertyName _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.PropertyName), true, "PropertyName",
        null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public string retValue;
        [GlyphDataPlug(typeof(String), "ResultGetData", true, "String", false,
        false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Data Socket: _refTarget
            if ((_refTargetSocket.isItemActive == false))
            {
                // Fails fast: when the socket is inactive no conversion happens and retValue keeps
                // its earlier text.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (_refTargetSocket.GetData<UnityEngine.PropertyName>());

            retValue = _refTarget.ToString();

            return base.Execute(addl);
        }

        /// <summary>
        /// Returns the stored string as object without converting again.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return @"String PropertyName.ToString()

For debugging purposes only. Returns the string value representing the string in the Editor.
Returns ""UnityEngine.PropertyName"" in the player.

";
        }
    }
}
