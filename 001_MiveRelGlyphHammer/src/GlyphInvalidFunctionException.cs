/*
 * Exception for a call node whose target function cannot be found. The node-taking constructors
 * flag the call node and its graph and log the behaviour.graph.node path, and GlyphGraph.Execute
 * absorbs it without further handling.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    public class GlyphInvalidFunctionException : Exception
    {
        private const string glyph = "GlyphError: ";

        public GlyphInvalidFunctionException(GlyphNodeCall callNode)
        {
            callNode.graph.hasError = true;
            callNode.hasError = true;
            Debug.LogError(glyph + "Function Call (" + callNode.graph.behaviour.name + "." + callNode.graph.name + "." + callNode.name + ") is trying to access a function that is no longer available.");
        }

        public GlyphInvalidFunctionException(GlyphGetFuncDynamic callNode)
        {
            callNode.graph.hasError = true;
            callNode.hasError = true;
            Debug.LogError(glyph + "Function Call (" + callNode.graph.behaviour.name + "." + callNode.graph.name + "." + callNode.name + ") is trying to access a function that is no longer available.");
        }

        /// <summary>
        /// This overload only sets the message; it neither flags nodes nor logs.
        /// </summary>
        public GlyphInvalidFunctionException(string message, GlyphNodeCall callNode) : base(glyph + message)
        {
        }
    }
}
