/*
 * Writes the global Screen.autorotateToPortraitUpsideDown flag from a graph node. Execute reads
 * the flag from its socket when that socket is active, falls back to the stored field otherwise,
 * and then assigns it to Screen.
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
    [GlyphNode("Screen/AutorotateToPortraitUpsideDown",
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
functionSignature = "AutorotateToPortraitUpsideDown_Set")]
    [GlyphSupportsPlug(new Type[]{
        typeof(bool)
})]
    public class GlyphScreenAutorotateToPortraitUpsideDown : GlyphOp {
        // Default false, so a node run with no input and no assigned value disables upside-down
        // portrait rotation.
        public bool local_autorotateToPortraitUpsideDown;
        [GlyphDataSocket(typeof(bool), true, "autorotateToPortraitUpsideDown", "local_autorotateToPortraitUpsideDown")]
        public GlyphDataSocket autorotateToPortraitUpsideDownSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (autorotateToPortraitUpsideDownSocket.isItemActive) {
                local_autorotateToPortraitUpsideDown = autorotateToPortraitUpsideDownSocket.GetData<bool>();
            }
            // Unity applies this flag only when Screen.orientation is AutoRotation.
            UnityEngine.Screen.autorotateToPortraitUpsideDown = local_autorotateToPortraitUpsideDown ;
            return base.Execute(addl);
        }


        public override string GetTooltip() {
            return "autorotateToPortraitUpsideDown\r\n\r\nAllow auto-rotation to portrait, upside down?\r\n\r\n";
        }
    };
}
