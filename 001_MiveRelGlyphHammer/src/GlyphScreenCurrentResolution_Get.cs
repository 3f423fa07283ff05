/*
 * Reads Screen.currentResolution as a data-only node. The getter queries Screen on every call and
 * does not cache the value.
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
    [GlyphNode("Screen/CurrentResolution",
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
functionSignature = "CurrentResolution_Get")]
    [GlyphSupportsSocket(new Type[]{
        typeof(UnityEngine.Resolution)
})]
    public class GlyphScreenCurrentResolution_Get : GlyphNoOp {
        // The string in the attribute matches the getter's method name.
        [GlyphDataPlug(typeof(UnityEngine.Resolution), "currentResolution_GetData", true, "currentResolution")]
        public GlyphDataPlug currentResolutionPlug;

        public object currentResolution_GetData() {
            // Resolution is a struct, so boxing hands each reader its own copy. In windowed mode
            // Unity reports the desktop resolution here, not the window size.
            return UnityEngine.Screen.currentResolution;
        }


        public override string GetTooltip() {
            return "currentResolution\r\n\r\nThe current screen resolution (Read Only).\r\n\r\n";
        }
    };
}
