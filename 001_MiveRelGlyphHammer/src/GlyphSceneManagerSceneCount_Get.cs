/*
 * Provides the count of currently loaded scenes as a data-only node. Each call to the getter
 * queries SceneManager afresh.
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
    [GlyphNode("SceneManager/SceneCount",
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
functionSignature = "SceneCount_Get")]
    [GlyphSupportsSocket(new Type[]{
        typeof(int)
})]
    public class GlyphSceneManagerSceneCount_Get : GlyphNoOp {
        // The string in the attribute matches the getter's method name.
        [GlyphDataPlug(typeof(int), "sceneCount_GetData", true, "sceneCount")]
        public GlyphDataPlug sceneCountPlug;

        public object sceneCount_GetData() {
            // This is read live, so the value changes as loads and unloads finish, even between
            // reads in one graph.
            return UnityEngine.SceneManagement.SceneManager.sceneCount;
        }


        public override string GetTooltip() {
            return "sceneCount\r\n\r\nThe total number of currently loaded Scenes.\r\n\r\n";
        }
    };
}
