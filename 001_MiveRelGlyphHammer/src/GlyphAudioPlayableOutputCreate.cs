/*
 * Creates an audio playable output from three inputs and exposes it on a data plug. Execute copies
 * each wired input into its local_ field, passes those fields to AudioPlayableOutput.Create and
 * stores the result in retValue. ResultGetData, which the plug attribute names, returns that
 * stored value, so anything reading the plug sees the output of the most recent Execute.
 */
using UnityEngine.Playables;
using UnityEngine.Audio;
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Playables.PlayableGraph), typeof(string), typeof(UnityEngine.AudioSource))]
    [GlyphSupportsSocket(typeof(UnityEngine.Audio.AudioPlayableOutput))]
    [GlyphNodeAttribute("Audio/AudioPlayableOutput/Create", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Create (graph, name, target)")]
    public class GlyphAudioPlayableOutputCreate : GlyphOp
    {
      
        /// <summary>
        /// No socket in this node is required; an unwired input leaves its field at its previous
        /// value or its default.
        /// </summary>
        public UnityEngine.Playables.PlayableGraph local_graph;
        [GlyphDataSocket(typeof(UnityEngine.Playables.PlayableGraph), true, "graph", (string) null, false, true, false)]
        public GlyphDataSocket graphSocket;
        public string local_name;
        [GlyphDataSocket(typeof(string), true, "name", "local_name", false, true, false)]
        public GlyphDataSocket nameSocket;
        public UnityEngine.AudioSource local_target;
        [GlyphDataSocket(typeof(UnityEngine.AudioSource), true, "target", (string) null, false, true, false)]
        public GlyphDataSocket targetSocket;
        /// <summary>
        /// The attribute names ResultGetData as the method that supplies this plug's data.
        /// </summary>
        [GlyphDataPlug(typeof(UnityEngine.Audio.AudioPlayableOutput), "ResultGetData", true, "AudioPlayableOutput", false, false)]
        public GlyphDataPlug result;
        /// <summary>
        /// Holds the output created by the last Execute; it stays at its default until Execute has
        /// run once.
        /// </summary>
        public UnityEngine.Audio.AudioPlayableOutput retValue;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Each input is read on its own test, and none of them throws when inactive.
            if (this.graphSocket.isItemActive)
                this.local_graph = (UnityEngine.Playables.PlayableGraph) this.graphSocket.GetData<UnityEngine.Playables.PlayableGraph>();
            if (this.nameSocket.isItemActive)
                this.local_name = (string) this.nameSocket.GetData<string>();
            if (this.targetSocket.isItemActive)
                this.local_target = (UnityEngine.AudioSource) this.targetSocket.GetData<UnityEngine.AudioSource>();
            // With the name socket never wired, local_name has no initializer and may still be
            // null at this call.
            this.retValue = UnityEngine.Audio.AudioPlayableOutput.Create(this.local_graph, this.local_name, this.local_target);
            // The result is stored before control moves on, so nodes that run next can read it
            // through the plug.
            return base.Execute(addl);
        }

        /// <summary>
        /// Creates nothing; a read before any Execute returns retValue's default value.
        /// </summary>
        public object ResultGetData() => (object) this.retValue;

        public override string GetTooltip() {
            return "AudioPlayableOutput AudioPlayableOutput.Create(PlayableGraph graph, String name, AudioSource target)\r\n\r\nCreates an AudioPlayableOutput in the PlayableGraph.\r\n\r\ngraphThe PlayableGraph that will contain the AnimationPlayableOutput.\r\nnameThe name of the output.\r\ntargetThe AudioSource that will play the AudioPlayableOutput source Playable.\r\nA new AudioPlayableOutput attached to the PlayableGraph.\r\n";
        }
    }
}
