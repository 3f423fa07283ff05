/*
 * Graph node that checks whether a global shader keyword is enabled. Execute resolves the keyword,
 * calls Shader.IsKeywordEnabled and stores the answer in retValue. ResultGetData returns that
 * stored bool to the result plug, so the answer is a snapshot from the last Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/IsKeywordEnabled", functionSignature = "IsKeywordEnabled (keyword)")]
    [GlyphSupportsSocket(new[] { typeof(bool) })]
    [GlyphSupportsPlug(new[] { typeof(string) })]
    public class GlyphShaderIsKeywordEnabled : GlyphOp
    {

        // Keyword to test; it is replaced from keywordSocket only while that socket has an active
        // item, otherwise the last keyword is tested again.
        public string local_keyword;
        [GlyphDataSocket(typeof(string), true, "keyword", nameof(local_keyword), false, true)]
        public GlyphDataSocket keywordSocket;
        public bool retValue;
        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            if (keywordSocket.isItemActive) { local_keyword = keywordSocket.GetData<string>(); }
            retValue = Shader.IsKeywordEnabled(local_keyword);

            return base.Execute(addl);
        }

        // Returns the answer from the latest Execute; before any run retValue is false, which
        // looks the same as a disabled keyword.
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return "Bool Shader.IsKeywordEnabled(String keyword)\r\n\r\n" +
                "Is global shader keyword enabled?\r\n\r\n" +
                "keyword\r\n";
        }
    }


}
