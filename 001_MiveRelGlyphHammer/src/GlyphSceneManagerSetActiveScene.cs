/*
 * Exposes SceneManager.SetActiveScene as an executable node with a bool result. Execute takes the
 * scene from its socket when that socket is active, otherwise from the stored field. It then makes
 * that scene active and keeps the returned flag in retValue for the result plug's getter.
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
    [GlyphNode("SceneManager/SetActiveScene",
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
functionSignature = "SetActiveScene (scene)")]
    [GlyphSupportsPlug(new Type[]{
        typeof(UnityEngine.SceneManagement.Scene)
})]
    [GlyphSupportsSocket(new Type[]{
        typeof(bool)
})]
    public class GlyphSceneManagerSetActiveScene : GlyphOp {
        // A never-fed field holds default(Scene), which is not a loaded scene.
        public UnityEngine.SceneManagement.Scene local_scene;
        [GlyphDataSocket(typeof(UnityEngine.SceneManagement.Scene), true, "scene")]
        public GlyphDataSocket sceneSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (sceneSocket.isItemActive) {
                local_scene = sceneSocket.GetData<UnityEngine.SceneManagement.Scene>();
            }
            // The call returns false when the scene is not loaded yet, for example one still
            // loading from an async operation.
            retValue = UnityEngine.SceneManagement.SceneManager.SetActiveScene(local_scene );
            

            return base.Execute(addl);
        }

        // Reads false both before the first Execute and after a failed one, so the two cases look
        // alike.
        public bool retValue;

        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean")]
        public GlyphDataPlug result;

        // The bool is boxed on each call.
        public object ResultGetData() {
            return retValue;
        }


        public override string GetTooltip() {
            return "Bool SceneManager.SetActiveScene(Scene scene)\r\n\r\nSet the Scene to be active.\r\n\r\nsceneThe Scene to be set.\r\nReturns false if the Scene is not loaded yet.\r\n";
        }
    };
}
