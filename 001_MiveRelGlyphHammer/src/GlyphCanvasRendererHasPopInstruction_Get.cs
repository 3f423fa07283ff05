/*
 * Read-only counterpart of the hasPopInstruction setter, on the same node path. It has no Execute.
 * hasPopInstruction_GetData runs whenever the plug is pulled; it reads the renderer from its
 * socket again and returns the property boxed as an object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(CanvasRenderer))]
    [GlyphSupportsSocket(typeof(Boolean))]
    [GlyphNode("UI/CanvasRenderer/HasPopInstruction", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HasPopInstruction_Get")]
    public class GlyphCanvasRendererHasPopInstruction_Get : GlyphNoOp
    {
        #region FIELDS
        public CanvasRenderer _refTarget;
        [GlyphDataSocket(typeof(CanvasRenderer), true, "CanvasRenderer", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Boolean), "hasPopInstruction_GetData", true, "hasPopInstruction", false, false)] public GlyphDataPlug hasPopInstructionPlug;
        #endregion

        #region METHODS
        /// <summary>
        /// An inactive renderer socket throws instead of returning a default, so a downstream read
        /// fails rather than seeing false.
        /// </summary>
        public System.Object hasPopInstruction_GetData() { if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } else { _refTarget = _refTargetSocket.GetData<CanvasRenderer>(); } return _refTarget.hasPopInstruction; }
        #endregion

        #region TOOLTIP
        public override string GetTooltip()
        {
            return @"hasPopInstruction

Enable 'render stack' pop draw call.

";
        }
        #endregion
    }
}
