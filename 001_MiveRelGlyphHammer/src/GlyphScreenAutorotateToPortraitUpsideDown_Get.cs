/*
 * Reads Screen.autorotateToPortraitUpsideDown as a data-only node. The getter asks Screen on each
 * call, so the result always reflects the latest write, including writes from setter nodes.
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
functionSignature = "AutorotateToPortraitUpsideDown_Get")]
    [GlyphSupportsSocket(new Type[]{
        typeof(bool)
})]
    public class GlyphScreenAutorotateToPortraitUpsideDown_Get : GlyphNoOp {
        // The string in the attribute matches the getter's method name.
        [GlyphDataPlug(typeof(bool), "autorotateToPortraitUpsideDown_GetData", true, "autorotateToPortraitUpsideDown")]
        public GlyphDataPlug autorotateToPortraitUpsideDownPlug;

        public object autorotateToPortraitUpsideDown_GetData() {
            // The bool is boxed into object for the plug.
            return UnityEngine.Screen.autorotateToPortraitUpsideDown;
        }


        public override string GetTooltip() {
            return "autorotateToPortraitUpsideDown\r\n\r\nAllow auto-rotation to portrait, upside down?\r\n\r\n";
        }
    };
}
