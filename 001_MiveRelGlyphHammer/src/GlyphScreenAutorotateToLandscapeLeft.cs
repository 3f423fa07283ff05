/*
 * Sets Screen.autorotateToLandscapeLeft from a graph node. Execute takes the flag from its socket
 * when that socket is active, otherwise it reuses the stored field, and then writes it to the
 * global Screen setting, which affects the whole app.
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
    [GlyphNode("Screen/AutorotateToLandscapeLeft",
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
functionSignature = "AutorotateToLandscapeLeft_Set")]
    [GlyphSupportsPlug(new Type[]{
        typeof(bool)
})]
    public class GlyphScreenAutorotateToLandscapeLeft : GlyphOp {
        // Defaults to false, so running the node with no input and no assigned value turns this
        // rotation off.
        public bool local_autorotateToLandscapeLeft;
        [GlyphDataSocket(typeof(bool), true, "autorotateToLandscapeLeft", "local_autorotateToLandscapeLeft")]
        public GlyphDataSocket autorotateToLandscapeLeftSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (autorotateToLandscapeLeftSocket.isItemActive) {
                local_autorotateToLandscapeLeft = autorotateToLandscapeLeftSocket.GetData<bool>();
            }
            // Unity honours the autorotate flags only while Screen.orientation is AutoRotation.
            UnityEngine.Screen.autorotateToLandscapeLeft = local_autorotateToLandscapeLeft ;
            return base.Execute(addl);
        }


        public override string GetTooltip() {
            return "autorotateToLandscapeLeft\r\n\r\nAllow auto-rotation to landscape left?\r\n\r\n";
        }
    };
}
