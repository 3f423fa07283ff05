/*
 * Exposes String.ToUpper with an explicit CultureInfo as a graph node. Execute reads the required
 * target and copies the culture from its socket when that socket is active. It stores the
 * uppercased string in retValue and returns through the base class. ResultGetData, named by the
 * result plug, returns that string.
 */
namespace MiveRel.GlyphHammer
{
    using System.Globalization;

    // public string ToUpper (CultureInfo? culture);
    [GlyphSupportsSocket(typeof(string))]
    [GlyphSupportsPlug(typeof(string), typeof(CultureInfo))]
    [GlyphNodeAttribute("String/ToUpper", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToUpper (culture)")]
    public class GlyphStringToUpper_1 : GlyphOp
    {
        public string _refTarget;

        [GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Null until the socket supplies a culture; if the socket is inactive on a later run, the
        /// earlier culture stays in place.
        /// </summary>
        public global::System.Globalization.CultureInfo local_culture;

        [GlyphDataSocket(typeof(global::System.Globalization.CultureInfo), true, "culture", null, false, true, false)]
        public GlyphDataSocket cultureSocket;

        public string retValue;

        [GlyphDataPlug(typeof(string), "ResultGetData", true, "String", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<string>();
            }
            else
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            if (cultureSocket.isItemActive)
            {
                local_culture = cultureSocket.GetData<global::System.Globalization.CultureInfo>();
            }

            // Casing follows the given culture: with tr-TR, "title" becomes "TİTLE", and with the
            // invariant culture it becomes "TITLE".
            this.retValue = _refTarget.ToUpper(local_culture);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return this.retValue;
        }

        public override string GetTooltip()
        {
            return "";
        }
    }
}
