/*
 * Reads the event list of an AnimationClip for the graph. On each query, events_GetData fetches
 * the clip from the target socket and returns its events array through eventsPlug.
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
    /// Documentation: https://docs.unity3d.com/ScriptReference/AnimationClip-events.html
    /// </summary>
    [GlyphNode("Animation/AnimationClip/Events", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Events_Get")]
    [GlyphSupportsPlug(typeof(AnimationClip))]
    [GlyphSupportsSocket(typeof(AnimationEvent))]
    public class GlyphAnimationClipEvents_Get : GlyphNoOp {
        public AnimationClip _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationClip), true, "AnimationClip", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// events
        /// Animation Events for this animation clip.
        /// </summary>
        [GlyphDataPlugAttribute(typeof(AnimationEvent), "events_GetData", true, "events", false, false, isArrayConnector = true)]
        public GlyphDataPlug eventsPlug;
        
        /// <summary>
        /// Named by the string events_GetData in the plug attribute, so the two must change
        /// together. An inactive target socket throws GlyphInvalidDataException before the clip is
        /// read.
        /// </summary>
        public object events_GetData() {
            if (_refTargetSocket.isItemActive == false) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<AnimationClip>();
            // Returns the AnimationEvent[] as one object, matching the plug's array-connector
            // setting rather than yielding events one by one.
            return _refTarget.events;
        }
        
        public override string GetTooltip() { return "events\r\n" + 
                    "\r\n" + 
                    "Animation Events for this animation clip.\r\n" + 
                    "\r\n"; }
    }
}
