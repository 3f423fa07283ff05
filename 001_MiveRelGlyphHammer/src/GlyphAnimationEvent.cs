/*
 * Wraps the time field of a Unity AnimationEvent as two graph nodes: one reads it through a data
 * plug and one writes it when executed. Both take the event from a priority socket and throw
 * GlyphInvalidDataException when that socket holds no active item.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Returns AnimationEvent.time value from itemn.
    /// Returns:
    ///     System.Single time
    /// Class Type:
    ///     UnityEngine.AnimationEvent
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(AnimationEvent) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(float) })]
    [GlyphNodeAttribute("Animation/AnimationEvent/Time", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Time_Get")]
    public class GlyphAnimationEventTime_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute(typeof(float), "time_GetData", true, "time", false, false)]
        public GlyphDataPlug timePlug;
        // The plug calls this, not Execute. It re-reads the socket on every call, so the result
        // follows whatever event is connected at that moment, and it caches the event in
        // _refTarget as a side effect.
        public object time_GetData()
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<AnimationEvent>();
            return this._refTarget.time;
        }

        public AnimationEvent _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationEvent), true, "AnimationEvent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        public override string GetTooltip()
        {
            return "time" +
                "\r\n\r\n" +
                "The time at which the event will be fired off.\r\n" +
                "\r\n";
        }
    }

    /// <summary>
    /// Sets values on AnimationEvent.
    /// Takes as input:
    ///     AnimationEvent, Single time
    /// Class Type:
    ///     UnityEngine.AnimationEvent
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(AnimationEvent), typeof(float) })]
    [GlyphNodeAttribute("Animation/AnimationEvent/Time", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Time_Set")]
    public class GlyphAnimationEventTime : GlyphOp
    {

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<AnimationEvent>();
            // When the time socket is inactive, the write uses whatever local_time already holds.
            // That is 0 on a fresh node, so an unconnected input sets the event time to 0.
            if (this.timeSocket.isItemActive)
            {
                this.local_time = this.timeSocket.GetData<float>();
            }
            this._refTarget.time = this.local_time;
            // The base call comes after the write, so its result is returned only once the event
            // has been updated.
            return base.Execute(addl);
        }
        // Fallback value for the time input. Every active socket read overwrites it, so it
        // remembers the last time received.
        public float local_time;
        [GlyphDataSocketAttribute(typeof(float), true, "time", "local_time", false, true, false)]
        public GlyphDataSocket timeSocket = null;

        public AnimationEvent _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationEvent), true, "AnimationEvent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        public override string GetTooltip()
        {
            return "time" +
                "\r\n\r\n" +
                "The time at which the event will be fired off.\r\n" +
                "\r\n";
        }
    }
}
