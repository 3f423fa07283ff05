/*
 * Exposes SceneManager.UnloadSceneAsync, by build index, as an executable node. Execute takes the
 * index from its socket when that socket is active, else keeps the stored one. It then starts the
 * unload and stores the AsyncOperation in retValue. The result plug's getter returns that
 * operation, or null before any run.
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
functionSignature = "UnloadSceneAsync (sceneBuildIndex)")]
    [GlyphSupportsPlug(new Type[]{
        typeof(int)
})]
    [GlyphSupportsSocket(new Type[]{
        typeof(UnityEngine.AsyncOperation)
})]
    public class GlyphSceneManagerUnloadSceneAsync : GlyphOp {
        // Default 0 targets the first scene in Build Settings when nothing is fed or assigned.
        public int local_sceneBuildIndex;
        [GlyphDataSocket(typeof(int), true, "sceneBuildIndex", "local_sceneBuildIndex")]
        public GlyphDataSocket sceneBuildIndexSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (sceneBuildIndexSocket.isItemActive) {
                local_sceneBuildIndex = sceneBuildIndexSocket.GetData<int>();
            }
            // The unload runs in the background and is not awaited here; completion is read from
            // the stored operation.
            retValue = UnityEngine.SceneManagement.SceneManager.UnloadSceneAsync(local_sceneBuildIndex );
            

            return base.Execute(addl);
        }

        public UnityEngine.AsyncOperation retValue;

        [GlyphDataPlug(typeof(UnityEngine.AsyncOperation), "ResultGetData", true, "AsyncOperation")]
        public GlyphDataPlug result;

        // This returns the same stored operation each time until the next Execute replaces it.
        public object ResultGetData() {
            return retValue;
        }


        public override string GetTooltip() {
            return "AsyncOperation SceneManager.UnloadSceneAsync(Int sceneBuildIndex)\r\n\r\nDestroys all GameObjects associated with the given Scene and removes the Scene from the SceneManager.\r\n\r\nsceneBuildIndexIndex of the Scene in BuildSettings.\r\nsceneNameName or path of the Scene to unload.\r\nsceneScene to unload.\r\nUse the AsyncOperation to determine if the operation has completed.\r\n";
        }
    };
}
