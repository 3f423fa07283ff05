/*
 * Exposes SceneManager.LoadSceneAsync, by build index and load mode, as a graph node that can be
 * executed. Execute refreshes each argument from its socket only when that socket is active;
 * otherwise it keeps the value already in the local_ field. It then starts the load and stores the
 * AsyncOperation in retValue. The result plug's getter returns that stored value, so readers see
 * the operation from the latest run, or null if the node never ran.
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
    [GlyphNode("SceneManager/LoadSceneAsync",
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
functionSignature = "LoadSceneAsync (sceneBuildIndex, mode)")]
    [GlyphSupportsPlug(new Type[]{
        typeof(int), 
        typeof(UnityEngine.SceneManagement.LoadSceneMode)
})]
    [GlyphSupportsSocket(new Type[]{
        typeof(UnityEngine.AsyncOperation)
})]
    public class GlyphSceneManagerLoadSceneAsync_3 : GlyphOp {
        // Default 0 means that, with the socket inactive and nothing assigned, the first scene in
        // Build Settings is loaded.
        public int local_sceneBuildIndex;
        [GlyphDataSocket(typeof(int), true, "sceneBuildIndex", "local_sceneBuildIndex")]
        public GlyphDataSocket sceneBuildIndexSocket;

        // Unassigned, this is LoadSceneMode.Single, the enum's zero value, which replaces the
        // loaded scenes.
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
            // The load continues in the background after Execute returns; callers poll the stored
            // operation.
            retValue = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(local_sceneBuildIndex, local_mode );
            

            return base.Execute(addl);
        }

        public UnityEngine.AsyncOperation retValue;

        [GlyphDataPlug(typeof(UnityEngine.AsyncOperation), "ResultGetData", true, "AsyncOperation")]
        public GlyphDataPlug result;

        // The string in the plug attribute matches this method's name, so rename both together.
        public object ResultGetData() {
            return retValue;
        }


        public override string GetTooltip() {
            return "AsyncOperation SceneManager.LoadSceneAsync(Int sceneBuildIndex, LoadSceneMode mode)\r\n\r\nLoads the Scene asynchronously in the background.\r\n\r\nsceneNameName or path of the Scene to load.\r\nsceneBuildIndexIndex of the Scene in the Build Settings to load.\r\nmodeIf LoadSceneMode.Single then all current Scenes will be unloaded before loading.\r\nUse the AsyncOperation to determine if the operation has completed.\r\n";
        }
    };
}
