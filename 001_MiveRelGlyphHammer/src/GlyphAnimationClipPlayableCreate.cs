/*
 * Builds an AnimationClipPlayable from a PlayableGraph and an AnimationClip. Execute gathers both
 * inputs from their sockets and calls AnimationClipPlayable.Create. It stores the playable in
 * retValue, which the result plug reads back through ResultGetData. This node has no prioritized
 * target socket and does not check its sockets for activity before running.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Events;
using UnityEngine.Audio;
using UnityEngine.Animations;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer {
    /// <summary>
    /// Documentation: https://docs.unity3d.com/ScriptReference/Animations.AnimationClipPlayable.Create.html
    /// </summary>
    [GlyphNode("Animation/AnimationClipPlayable/Create", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Create (graph, clip)")]
    [GlyphSupportsPlug(typeof(PlayableGraph), typeof(AnimationClip))]
    [GlyphSupportsSocket(typeof(AnimationClipPlayable))]
    public class GlyphAnimationClipPlayableCreate : GlyphOp {
        /// <summary>
        /// AnimationClipPlayable AnimationClipPlayable.Create(PlayableGraph graph, AnimationClip clip)
        /// Creates an AnimationClipPlayable in the PlayableGraph.
        /// graph: The PlayableGraph object that will own the AnimationClipPlayable.
        /// clip: The AnimationClip that will be added in the PlayableGraph.
        /// Returns A AnimationClipPlayable linked to the PlayableGraph.
        /// </summary>
        public PlayableGraph local_graph = new PlayableGraph();
        /// <summary>
        /// If graphSocket is never active, local_graph stays the default struct from new
        /// PlayableGraph() rather than one made by PlayableGraph.Create.
        /// </summary>
        [GlyphDataSocketAttribute(typeof(PlayableGraph), true, "graph", null, false, true, false)]
        public GlyphDataSocket graphSocket;
        /// <summary>
        /// Null until clipSocket supplies a clip; each inactive run reuses the clip from the
        /// previous one.
        /// </summary>
        public AnimationClip local_clip;
        [GlyphDataSocketAttribute(typeof(AnimationClip), true, "clip", null, false, true, false)]
        public GlyphDataSocket clipSocket;
        
        /// <summary>
        /// Shared between Execute and ResultGetData: Execute writes it and the plug reads it, so a
        /// query before any run returns the default playable.
        /// </summary>
        public AnimationClipPlayable retValue = new AnimationClipPlayable();
        [GlyphDataPlugAttribute(typeof(AnimationClipPlayable), getDataName: "ResultGetData", hasPriority:true, label:"AnimationClipPlayable", arrayConnector: false)]
        public GlyphDataPlug result;
        
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (graphSocket.isItemActive) {
                local_graph = graphSocket.GetData<PlayableGraph>();
            }
            if (clipSocket.isItemActive) {
                local_clip = clipSocket.GetData<AnimationClip>();
            }
            // Each run creates a new playable in the graph and overwrites retValue, so this node
            // no longer holds the earlier playable.
            retValue = AnimationClipPlayable.Create(local_graph, local_clip);
            return base.Execute(addl);
        }
        
        /// <summary>
        /// Returns the stored playable without running Create again; the result plug finds this
        /// method by the string ResultGetData.
        /// </summary>
        public object ResultGetData() {
            return retValue;
        }
        
        public override string GetTooltip() { return "AnimationClipPlayable AnimationClipPlayable.Create(PlayableGraph graph, AnimationClip clip)\r\n" + 
                    "\r\n" + 
                    "Creates an AnimationClipPlayable in the PlayableGraph.\r\n" + 
                    "\r\n" + 
                    "graphThe PlayableGraph object that will own the AnimationClipPlayable.\r\n" + 
                    "clipThe AnimationClip that will be added in the PlayableGraph.\r\n" + 
                    "A AnimationClipPlayable linked to the PlayableGraph.\r\n"; }
    }
}
