/*
 * Exposes SceneManager.MoveGameObjectToScene as an executable node. Execute takes the GameObject
 * and the target Scene from their sockets when they are active, otherwise from the stored fields.
 * It then moves the object and continues through base.Execute. No result plug exists, so success
 * cannot be read back from this node.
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
    [GlyphNode("SceneManager/MoveGameObjectToScene",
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
functionSignature = "MoveGameObjectToScene (go, scene)")]
    [GlyphSupportsPlug(new Type[]{
        typeof(UnityEngine.GameObject), 
        typeof(UnityEngine.SceneManagement.Scene)
})]
    public class GlyphSceneManagerMoveGameObjectToScene : GlyphOp {
        // Stays null unless the socket or outside code supplies an object.
        public UnityEngine.GameObject local_go;
        [GlyphDataSocket(typeof(UnityEngine.GameObject), true, "go")]
        public GlyphDataSocket goSocket;

        public UnityEngine.SceneManagement.Scene local_scene;
        [GlyphDataSocket(typeof(UnityEngine.SceneManagement.Scene), true, "scene")]
        public GlyphDataSocket sceneSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (goSocket.isItemActive) {
                local_go = goSocket.GetData<UnityEngine.GameObject>();
            }
            if (sceneSocket.isItemActive) {
                local_scene = sceneSocket.GetData<UnityEngine.SceneManagement.Scene>();
            }
            // Unity moves only root GameObjects this way; children travel with their root.
            UnityEngine.SceneManagement.SceneManager.MoveGameObjectToScene(local_go, local_scene );
                return base.Execute(addl);
        }


        public override string GetTooltip() {
            return "Void SceneManager.MoveGameObjectToScene(GameObject go, Scene scene)\r\n\r\nMove a GameObject from its current Scene to a new Scene.\r\n\r\ngoGameObject to move.\r\nsceneScene to move into.\r\n";
        }
    };
}
