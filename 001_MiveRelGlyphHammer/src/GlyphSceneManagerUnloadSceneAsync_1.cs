/*
 * Exposes SceneManager.UnloadSceneAsync, by scene name or path, as an executable node. Execute
 * refreshes the name from its socket only when that socket is active, starts the unload and keeps
 * the AsyncOperation in retValue. Readers reach that value through the result plug's getter.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using MiveRel.GlyphHammer;
using GlyphBase_ = MiveRel.GlyphHammer.GlyphOp;
using GlyphScene_ = UnityEngine.SceneManagement.Scene;
namespace MiveRel.GlyphHammer {
    [GlyphNode("SceneManager/UnloadSceneAsync",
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
functionSignature = "UnloadSceneAsync (sceneName)")]
    [GlyphSupportsPlug(new Type[]{
        typeof(string)
})]
    [GlyphSupportsSocket(new Type[]{
        typeof(UnityEngine.AsyncOperation)
})]
    public class GlyphSceneManagerUnloadSceneAsync_1 : GlyphOp {
        // Fallback name used when the socket is inactive; it stays null until something assigns
        // it.
        public string local_sceneName;
        [GlyphDataSocket(typeof(string), true, "sceneName", "local_sceneName")]
        public GlyphDataSocket sceneNameSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (sceneNameSocket.isItemActive) {
                local_sceneName = sceneNameSocket.GetData<string>();
            }
            // Execute returns at once, while the scene is still unloading.
            retValue = UnityEngine.SceneManagement.SceneManager.UnloadSceneAsync(local_sceneName );
            

            return base.Execute(addl);
        }

        // Overwritten on every Execute, so only the most recent unload can be tracked here.
        public UnityEngine.AsyncOperation retValue;

        [GlyphDataPlug(typeof(UnityEngine.AsyncOperation), "ResultGetData", true, "AsyncOperation")]
        public GlyphDataPlug result;

        // The plug attribute names this method by the same string, so rename both together.
        public object ResultGetData() {
            return retValue;
        }


        public override string GetTooltip() {
            return "AsyncOperation SceneManager.UnloadSceneAsync(String sceneName)\r\n\r\nDestroys all GameObjects associated with the given Scene and removes the Scene from the SceneManager.\r\n\r\nsceneBuildIndexIndex of the Scene in BuildSettings.\r\nsceneNameName or path of the Scene to unload.\r\nsceneScene to unload.\r\nUse the AsyncOperation to determine if the operation has completed.\r\n";
        }
    };
}
