/*
 * Exposes SceneManager.MergeScenes as an executable node. Execute reads the source and destination
 * Scene values from their sockets when those sockets are active, and otherwise uses the stored
 * fields. It then merges the source into the destination. Nothing is returned, and no result is
 * kept.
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
    [GlyphNode("SceneManager/MergeScenes",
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
functionSignature = "MergeScenes (sourceScene, destinationScene)")]
    [GlyphSupportsPlug(new Type[]{
        typeof(UnityEngine.SceneManagement.Scene), 
        typeof(UnityEngine.SceneManagement.Scene)
})]
    public class GlyphSceneManagerMergeScenes : GlyphOp {
        // A never-fed field holds default(Scene), which is not a valid scene.
        public UnityEngine.SceneManagement.Scene local_sourceScene;
        // Unlike the name and index sockets in the sibling nodes, these attributes give no local_
        // field name.
        [GlyphDataSocket(typeof(UnityEngine.SceneManagement.Scene), true, "sourceScene")]
        public GlyphDataSocket sourceSceneSocket;

        public UnityEngine.SceneManagement.Scene local_destinationScene;
        [GlyphDataSocket(typeof(UnityEngine.SceneManagement.Scene), true, "destinationScene")]
        public GlyphDataSocket destinationSceneSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (sourceSceneSocket.isItemActive) {
                local_sourceScene = sourceSceneSocket.GetData<UnityEngine.SceneManagement.Scene>();
            }
            if (destinationSceneSocket.isItemActive) {
                local_destinationScene = destinationSceneSocket.GetData<UnityEngine.SceneManagement.Scene>();
            }
            // Argument order matters: every GameObject moves out of the first scene into the
            // second, and Unity then unloads the first. Swapping the sockets reverses the
            // direction of the merge.
            UnityEngine.SceneManagement.SceneManager.MergeScenes(local_sourceScene, local_destinationScene );
                return base.Execute(addl);
        }


        public override string GetTooltip() {
            return "Void SceneManager.MergeScenes(Scene sourceScene, Scene destinationScene)\r\n\r\nThis will merge the source Scene into the destinationScene.\r\n\r\nsourceSceneThe Scene that will be merged into the destination Scene.\r\ndestinationSceneExisting Scene to merge the source Scene into.\r\n";
        }
    };
}
