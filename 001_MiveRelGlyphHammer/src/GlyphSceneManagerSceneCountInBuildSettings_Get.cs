/*
 * Provides the number of scenes listed in Build Settings as a data-only node. It has no Execute,
 * and the getter reads SceneManager each time it is called, so the value is never cached.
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
    [GlyphNode("SceneManager/SceneCountInBuildSettings",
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
functionSignature = "SceneCountInBuildSettings_Get")]
    [GlyphSupportsSocket(new Type[]{
        typeof(int)
})]
    public class GlyphSceneManagerSceneCountInBuildSettings_Get : GlyphNoOp {
        // The string in the attribute matches the getter method's name below.
        [GlyphDataPlug(typeof(int), "sceneCountInBuildSettings_GetData", true, "sceneCountInBuildSettings")]
        public GlyphDataPlug sceneCountInBuildSettingsPlug;

        public object sceneCountInBuildSettings_GetData() {
            // The int is boxed into an object; readers must unbox it as int.
            return UnityEngine.SceneManagement.SceneManager.sceneCountInBuildSettings;
        }


        public override string GetTooltip() {
            return "sceneCountInBuildSettings\r\n\r\nNumber of Scenes in Build Settings.\r\n\r\n";
        }
    };
}
