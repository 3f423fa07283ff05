/*
 * Exposes SceneManager.UnloadSceneAsync for a Scene value as an executable node. Execute reads the
 * scene from its socket when that socket is active, otherwise it uses the stored field. It starts
 * the unload and keeps the AsyncOperation for the result plug's getter, which returns null until
 * the first run.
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
functionSignature = "UnloadSceneAsync (scene)")]
    [GlyphSupportsPlug(new Type[]{
        typeof(UnityEngine.SceneManagement.Scene)
})]
    [GlyphSupportsSocket(new Type[]{
        typeof(UnityEngine.AsyncOperation)
})]
    public class GlyphSceneManagerUnloadSceneAsync_2 : GlyphOp {
        // An unfed field is default(Scene), which is not a valid scene to unload.
        public UnityEngine.SceneManagement.Scene local_scene;
        // The socket attribute gives no local_ field name, unlike the index and name variants.
        [GlyphDataSocket(typeof(UnityEngine.SceneManagement.Scene), true, "scene")]
        public GlyphDataSocket sceneSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (sceneSocket.isItemActive) {
                local_scene = sceneSocket.GetData<UnityEngine.SceneManagement.Scene>();
            }
            // The unload completes later; downstream nodes should poll the stored operation.
            retValue = UnityEngine.SceneManagement.SceneManager.UnloadSceneAsync(local_scene );
            

            return base.Execute(addl);
        }

        public UnityEngine.AsyncOperation retValue;

        [GlyphDataPlug(typeof(UnityEngine.AsyncOperation), "ResultGetData", true, "AsyncOperation")]
        public GlyphDataPlug result;

        // Returns this node's latest operation, boxed as object.
        public object ResultGetData() {
            return retValue;
        }


        public override string GetTooltip() {
            return "AsyncOperation SceneManager.UnloadSceneAsync(Scene scene)\r\n\r\nDestroys all GameObjects associated with the given Scene and removes the Scene from the SceneManager.\r\n\r\nsceneBuildIndexIndex of the Scene in BuildSettings.\r\nsceneNameName or path of the Scene to unload.\r\nsceneScene to unload.\r\nUse the AsyncOperation to determine if the operation has completed.\r\n";
        }
    };
}
