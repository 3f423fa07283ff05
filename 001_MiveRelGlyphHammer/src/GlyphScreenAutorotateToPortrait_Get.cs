/*
 * Reads Screen.autorotateToPortrait as a data-only node. Each call to the getter returns the live
 * global value, without caching.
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
functionSignature = "AutorotateToPortrait_Get")]
    [GlyphSupportsSocket(new Type[]{
        typeof(bool)
})]
    public class GlyphScreenAutorotateToPortrait_Get : GlyphNoOp {
        // The string in the attribute matches the getter's name below.
        [GlyphDataPlug(typeof(bool), "autorotateToPortrait_GetData", true, "autorotateToPortrait")]
        public GlyphDataPlug autorotateToPortraitPlug;

        public object autorotateToPortrait_GetData() {
            // The result is returned boxed as an object.
            return UnityEngine.Screen.autorotateToPortrait;
        }


        public override string GetTooltip() {
            return "autorotateToPortrait\r\n\r\nAllow auto-rotation to portrait?\r\n\r\n";
        }
    };
}
