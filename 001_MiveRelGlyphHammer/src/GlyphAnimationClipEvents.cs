/*
 * Replaces the whole event list of an AnimationClip. Execute reads the clip from the prioritized
 * socket and takes an AnimationEvent array from the events socket when it is active. It then
 * assigns that array to the clip's events property.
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
    [GlyphNode("Animation/AnimationClip/Events", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Events_Set")]
    [GlyphSupportsPlug(typeof(AnimationClip), typeof(AnimationEvent))]
    public class GlyphAnimationClipEvents : GlyphOp {
        public AnimationClip _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationClip), true, "AnimationClip", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// events
        /// Animation Events for this animation clip.
        /// </summary>
        public AnimationEvent[] local_events;
        /// <summary>
        /// Declared as an array connector, so one socket carries the full AnimationEvent[] rather
        /// than a single event.
        /// </summary>
        [GlyphDataSocketAttribute(typeof(AnimationEvent[]), true, "events", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket eventsSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (_refTargetSocket.isItemActive == false) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<AnimationClip>();
            // If the socket is inactive, the array from the previous run is reapplied; before any
            // active read, local_events is null.
            if (eventsSocket.isItemActive) {
                local_events = eventsSocket.GetData<AnimationEvent[]>();
            }
            // Assignment replaces every existing event instead of adding to them; the AddEvent
            // node is the one that appends a single event.
            _refTarget.events = local_events;
            return base.Execute(addl);
        }
        
        public override string GetTooltip() { return "events\r\n" + 
                    "\r\n" + 
                    "Animation Events for this animation clip.\r\n" + 
                    "\r\n"; }
    }
}
