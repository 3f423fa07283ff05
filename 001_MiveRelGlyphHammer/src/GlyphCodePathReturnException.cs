/*
 * Exception raised when a function call's output is read but the function never supplied it. Its
 * two node-taking constructors flag the call node and its graph with hasError, and log the call's
 * behaviour.graph.node path.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    public class GlyphCodePathReturnException : Exception
    {
        private const string glyph = "GlyphError: ";

        public GlyphCodePathReturnException(GlyphNodeCall callNode)
        {
            callNode.graph.hasError = true;
            callNode.hasError = true;
            Debug.LogError(glyph + "Not all code paths return properly - (" + callNode.graph.behaviour.name + "." + callNode.graph.name + "." + callNode.name + "). Make sure your function returns valid data in all cases.");
        }

        public GlyphCodePathReturnException(GlyphGetFuncDynamic callNode)
        {
            callNode.graph.hasError = true;
            callNode.hasError = true;
            Debug.LogError(glyph + "Not all code paths return properly - (" + callNode.graph.behaviour.name + "." + callNode.graph.name + "." + callNode.name + "). Make sure your function returns valid data in all cases.");
        }

        /// <summary>
        /// This overload only sets the message; it neither flags nodes nor logs.
        /// </summary>
        public GlyphCodePathReturnException(string message, GlyphNodeCall callNode) : base(glyph + message)
        {
        }
    }
}
