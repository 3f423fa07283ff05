/*
 * Sets the global Screen.autorotateToLandscapeRight flag from a graph node. Execute refreshes the
 * flag from its socket only when that socket is active; otherwise the stored field is written,
 * whatever its value.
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
    [GlyphNode("Screen/AutorotateToLandscapeRight",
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
functionSignature = "AutorotateToLandscapeRight_Set")]
    [GlyphSupportsPlug(new Type[]{
        typeof(bool)
})]
    public class GlyphScreenAutorotateToLandscapeRight : GlyphOp {
        // Unassigned, this is false, so an idle socket disables landscape-right rotation when the
        // node runs.
        public bool local_autorotateToLandscapeRight;
        [GlyphDataSocket(typeof(bool), true, "autorotateToLandscapeRight", "local_autorotateToLandscapeRight")]
        public GlyphDataSocket autorotateToLandscapeRightSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (autorotateToLandscapeRightSocket.isItemActive) {
                local_autorotateToLandscapeRight = autorotateToLandscapeRightSocket.GetData<bool>();
            }
            // This has no effect on rotation unless Screen.orientation is set to AutoRotation.
            UnityEngine.Screen.autorotateToLandscapeRight = local_autorotateToLandscapeRight ;
            return base.Execute(addl);
        }


        public override string GetTooltip() {
            return "autorotateToLandscapeRight\r\n\r\nAllow auto-rotation to landscape right?\r\n\r\n";
        }
    };
}
