/*
 * Exposes SceneManager.LoadSceneAsync, by scene name and load mode, as a graph node that can be
 * executed. Execute takes each argument from its socket when that socket is active and otherwise
 * falls back to the stored local_ field. It then starts the load and keeps the returned
 * AsyncOperation in retValue. Downstream nodes read that operation through the result plug, whose
 * getter returns whatever the most recent Execute stored.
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
    /// This node shares its path with the build-index overload; only functionSignature and the plug
    /// types differ.
    /// </summary>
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
functionSignature = "LoadSceneAsync (sceneName, mode)")]
    [GlyphSupportsPlug(new Type[]{
        typeof(string), 
        typeof(UnityEngine.SceneManagement.LoadSceneMode)
})]
    [GlyphSupportsSocket(new Type[]{
        typeof(UnityEngine.AsyncOperation)
})]
    public class GlyphSceneManagerLoadSceneAsync_1 : GlyphOp {
        // Fallback name used when sceneNameSocket is inactive; it stays null until something
        // assigns it.
        public string local_sceneName;
        [GlyphDataSocket(typeof(string), true, "sceneName", "local_sceneName")]
        public GlyphDataSocket sceneNameSocket;

        // Left unset, this is the enum's zero value, LoadSceneMode.Single, so an unconnected mode
        // socket unloads the current scenes instead of adding one.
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
            // The operation is stored, not awaited, so Execute returns while the scene is still
            // loading.
            retValue = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(local_sceneName, local_mode );
            

            return base.Execute(addl);
        }

        public UnityEngine.AsyncOperation retValue;

        [GlyphDataPlug(typeof(UnityEngine.AsyncOperation), "ResultGetData", true, "AsyncOperation")]
        public GlyphDataPlug result;

        // Boxes nothing new; it returns null before the first Execute and the latest operation
        // after it.
        public object ResultGetData() {
            return retValue;
        }


        public override string GetTooltip() {
            return "AsyncOperation SceneManager.LoadSceneAsync(String sceneName, LoadSceneMode mode)\r\n\r\nLoads the Scene asynchronously in the background.\r\n\r\nsceneNameName or path of the Scene to load.\r\nsceneBuildIndexIndex of the Scene in the Build Settings to load.\r\nmodeIf LoadSceneMode.Single then all current Scenes will be unloaded before loading.\r\nUse the AsyncOperation to determine if the operation has completed.\r\n";
        }
    };
}
