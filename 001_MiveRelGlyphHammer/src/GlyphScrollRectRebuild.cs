/*
 * Runs ScrollRect.Rebuild as an executable graph node with a CanvasUpdate argument. Execute takes
 * the ScrollRect from its required socket, refreshes local_executing from the executing socket
 * when that socket is active, calls Rebuild with it, and returns the base GlyphOp.Execute plugs.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("UI/ScrollRect/Rebuild",100,100, functionSignature = "Rebuild (executing)")]
    [GlyphSupportsPlug(typeof(ScrollRect), typeof(CanvasUpdate))]
    public class GlyphScrollRectRebuild : GlyphOp
    {
        public ScrollRect _refTarget;
        [GlyphDataSocket(typeof(ScrollRect), label: "ScrollRect", hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// This is an enum value type, so before any socket value arrives it holds the enum's zero
        /// value; afterwards it keeps the last value read. The socket's dataFieldName below names
        /// this field as a string.
        /// </summary>
        public CanvasUpdate local_executing;
        [GlyphDataSocket(typeof(CanvasUpdate), label: "executing", dataFieldName: "local_executing")] public GlyphDataSocket executingSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Without an active ScrollRect the node throws GlyphInvalidDataException, and Rebuild
            // is not called.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<ScrollRect>();
            if(executingSocket.isItemActive) {
                local_executing = executingSocket.GetData<CanvasUpdate>();
            }
            _refTarget.Rebuild(this.local_executing);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void ScrollRect.Rebuild(CanvasUpdate executing)

Rebuilds the scroll rect data after initialization.

executingThe current step of the rendering CanvasUpdate cycle.
";
        }
    }
}
