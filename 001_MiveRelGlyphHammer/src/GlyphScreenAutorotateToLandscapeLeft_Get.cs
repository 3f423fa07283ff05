/*
 * Reads Screen.autorotateToLandscapeLeft as a data-only node. The getter queries Screen on every
 * call, so it reflects changes made by setter nodes straight away.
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
functionSignature = "AutorotateToLandscapeLeft_Get")]
    [GlyphSupportsSocket(new Type[]{
        typeof(bool)
})]
    public class GlyphScreenAutorotateToLandscapeLeft_Get : GlyphNoOp {
        // The string in the attribute matches the getter's method name.
        [GlyphDataPlug(typeof(bool), "autorotateToLandscapeLeft_GetData", true, "autorotateToLandscapeLeft")]
        public GlyphDataPlug autorotateToLandscapeLeftPlug;

        public object autorotateToLandscapeLeft_GetData() {
            // The bool is boxed, so readers unbox it.
            return UnityEngine.Screen.autorotateToLandscapeLeft;
        }


        public override string GetTooltip() {
            return "autorotateToLandscapeLeft\r\n\r\nAllow auto-rotation to landscape left?\r\n\r\n";
        }
    };
}
