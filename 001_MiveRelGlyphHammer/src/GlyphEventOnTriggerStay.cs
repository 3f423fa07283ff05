/*
 * Event node that stores the Collider passed to Execute and exposes it on a data plug through
 * GetData. Because the store precedes base.Execute, downstream nodes read the collider of this
 * call.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnTriggerStay", "Physics/On Trigger Stay", editorX: 180, editorY: 84, outX: 10, outY: -10, inX: 0, inY: 64, width: 100, hasExecutionPlug: true)]
    [GlyphSupportsSocket(typeof(Collider))]
    public class GlyphEventOnTriggerStay : GlyphEvent
    {
        private Collider collider;
        [GlyphDataPlug(typeof(Collider), "GetData", labelText = "collider", showLabel = true)]
        public GlyphDataPlug collisionPlug;
        public override string name { get { return "OnTriggerStay"; } set { } }

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            try
            {
                // Null stays null after the cast; an argument of another type throws
                // InvalidCastException, which the catch rethrows unchanged.
                collider = (Collider)addl;

                return base.Execute(addl);
            }
            catch { throw; }
        }
        /// <summary>
        /// Named by string in the plug attribute; returns the collider from the latest Execute, or
        /// null before the first.
        /// </summary>
        public object GetData()
        {
            return collider;
        }
        public override string GetTooltip()
        {
            return
@"
void OnTriggerStay(Collider collider)
{




}
";
;
        }
    }
}
