/*
 * Exposes SceneManager.LoadScene, by build index and mode, as an executable node with no output
 * plug. Execute refreshes the index and mode from their sockets only when those sockets are
 * active, so an inactive socket reuses the previous or default value. It then calls LoadScene,
 * which returns nothing, and hands control to base.Execute.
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
functionSignature = "LoadScene (sceneBuildIndex, mode)")]
    [GlyphSupportsPlug(new Type[]{
        typeof(int), 
        typeof(UnityEngine.SceneManagement.LoadSceneMode)
})]
    public class GlyphSceneManagerLoadScene_3 : GlyphOp {
        // Starts at 0, so an unconnected index loads the first scene listed in Build Settings.
        public int local_sceneBuildIndex;
        [GlyphDataSocket(typeof(int), true, "sceneBuildIndex", "local_sceneBuildIndex")]
        public GlyphDataSocket sceneBuildIndexSocket;

        // The zero value, LoadSceneMode.Single, applies when nothing has been assigned or fed.
        public UnityEngine.SceneManagement.LoadSceneMode local_mode;
        [GlyphDataSocket(typeof(UnityEngine.SceneManagement.LoadSceneMode), true, "mode", "local_mode")]
        public GlyphDataSocket modeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (sceneBuildIndexSocket.isItemActive) {
                local_sceneBuildIndex = sceneBuildIndexSocket.GetData<int>();
            }
            if (modeSocket.isItemActive) {
                local_mode = modeSocket.GetData<UnityEngine.SceneManagement.LoadSceneMode>();
            }
            // The switch takes effect on the following frame, not during this call.
            UnityEngine.SceneManagement.SceneManager.LoadScene(local_sceneBuildIndex, local_mode );
                return base.Execute(addl);
        }


        public override string GetTooltip() {
            return "Void SceneManager.LoadScene(Int sceneBuildIndex, LoadSceneMode mode)\r\n\r\nLoads the Scene by its name or index in Build Settings.\r\n\r\nsceneNameName or path of the Scene to load.\r\nsceneBuildIndexIndex of the Scene in the Build Settings to load.\r\nmodeAllows you to specify whether or not to load the Scene additively.\n        See SceneManagement.LoadSceneMode for more information about the options.\r\n";
        }
    };
}
