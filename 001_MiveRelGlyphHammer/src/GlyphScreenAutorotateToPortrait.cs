/*
 * Writes the global Screen.autorotateToPortrait flag from a graph node. Execute uses the socket's
 * value when that socket is active, else the stored field, and then assigns it.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using MiveRel.GlyphHammer;
using GlyphBase_ = MiveRel.GlyphHammer.GlyphOp;
using GlyphScene_ = UnityEngine.SceneManagement.Scene;
namespace MiveRel.GlyphHammer {
    [GlyphNode("Screen/AutorotateToPortrait",
100,
100,
0,
8,
0,
20,
0,
false,
false,
false,
true,
null,
functionSignature = "AutorotateToPortrait_Set")]
    [GlyphSupportsPlug(new Type[]{
        typeof(bool)
})]
    public class GlyphScreenAutorotateToPortrait : GlyphOp {
        // Starts false; running the node with nothing connected and nothing assigned turns
        // portrait rotation off.
        public bool local_autorotateToPortrait;
        [GlyphDataSocket(typeof(bool), true, "autorotateToPortrait", "local_autorotateToPortrait")]
        public GlyphDataSocket autorotateToPortraitSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (autorotateToPortraitSocket.isItemActive) {
                local_autorotateToPortrait = autorotateToPortraitSocket.GetData<bool>();
            }
            // This only matters while Screen.orientation is AutoRotation.
            UnityEngine.Screen.autorotateToPortrait = local_autorotateToPortrait ;
            return base.Execute(addl);
        }


        public override string GetTooltip() {
            return "autorotateToPortrait\r\n\r\nAllow auto-rotation to portrait?\r\n\r\n";
        }
    };
}
