/*
 * Turns String.ToCharArray into a graph node. Execute reads the required target string, throwing
 * GlyphInvalidDataException when its socket is inactive, stores the characters in retValue and
 * continues through the base class. ResultGetData, named by the result plug, returns that array.
 */
namespace MiveRel.GlyphHammer
{
    // public char[] ToCharArray ();
    [GlyphSupportsSocket(typeof(char))]
    [GlyphSupportsPlug(typeof(string))]
    [GlyphNodeAttribute("String/ToCharArray", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToCharArray ()")]
    public class GlyphStringToCharArray : GlyphOp
    {
        public string _refTarget;

        [GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public char[] retValue;

        [GlyphDataPlug(typeof(char[]), "ResultGetData", true, "Char", true, false)]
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

            // Each call builds a new array, so "abc" gives ['a', 'b', 'c'] and an empty string
            // gives an empty array.
            this.retValue = _refTarget.ToCharArray();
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
