/*
 * Exposes the blocking-style SceneManager.LoadScene, by scene name and mode, as an executable node
 * with no output plug. Execute pulls each argument from its socket when that socket is active,
 * keeps the stored local_ value otherwise, and then calls LoadScene. Because LoadScene returns
 * void, nothing is kept after the call.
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
    /// <summary>
    /// Unlike the async variant, this class declares no supported socket type, which matches its
    /// lack of a result plug.
    /// </summary>
    [GlyphNode("SceneManager/LoadScene",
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
functionSignature = "LoadScene (sceneName, mode)")]
    [GlyphSupportsPlug(new Type[]{
        typeof(string), 
        typeof(UnityEngine.SceneManagement.LoadSceneMode)
})]
    public class GlyphSceneManagerLoadScene_1 : GlyphOp {
        public string local_sceneName;
        [GlyphDataSocket(typeof(string), true, "sceneName", "local_sceneName")]
        public GlyphDataSocket sceneNameSocket;

        // Unassigned, this is LoadSceneMode.Single, so an idle mode socket unloads the current
        // scenes.
        public UnityEngine.SceneManagement.LoadSceneMode local_mode;
        [GlyphDataSocket(typeof(UnityEngine.SceneManagement.LoadSceneMode), true, "mode", "local_mode")]
        public GlyphDataSocket modeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (sceneNameSocket.isItemActive) {
                local_sceneName = sceneNameSocket.GetData<string>();
            }
            if (modeSocket.isItemActive) {
                local_mode = modeSocket.GetData<UnityEngine.SceneManagement.LoadSceneMode>();
            }
            // Unity applies a non-async LoadScene on the next frame, so nodes that run later in
            // the same frame still see the old scene set.
            UnityEngine.SceneManagement.SceneManager.LoadScene(local_sceneName, local_mode );
                return base.Execute(addl);
        }


        public override string GetTooltip() {
            return "Void SceneManager.LoadScene(String sceneName, LoadSceneMode mode)\r\n\r\nLoads the Scene by its name or index in Build Settings.\r\n\r\nsceneNameName or path of the Scene to load.\r\nsceneBuildIndexIndex of the Scene in the Build Settings to load.\r\nmodeAllows you to specify whether or not to load the Scene additively.\n        See SceneManagement.LoadSceneMode for more information about the options.\r\n";
        }
    };
}
