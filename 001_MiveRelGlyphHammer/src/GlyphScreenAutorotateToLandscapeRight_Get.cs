/*
 * Reads Screen.autorotateToLandscapeRight as a data-only node. Nothing is cached: each call to the
 * getter returns the current global value.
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
functionSignature = "AutorotateToLandscapeRight_Get")]
    [GlyphSupportsSocket(new Type[]{
        typeof(bool)
})]
    public class GlyphScreenAutorotateToLandscapeRight_Get : GlyphNoOp {
        // The string in the attribute must keep matching the getter's name.
        [GlyphDataPlug(typeof(bool), "autorotateToLandscapeRight_GetData", true, "autorotateToLandscapeRight")]
        public GlyphDataPlug autorotateToLandscapeRightPlug;

        public object autorotateToLandscapeRight_GetData() {
            // The value comes back boxed, as an object.
            return UnityEngine.Screen.autorotateToLandscapeRight;
        }


        public override string GetTooltip() {
            return "autorotateToLandscapeRight\r\n\r\nAllow auto-rotation to landscape right?\r\n\r\n";
        }
    };
}
