/*
 * Event node that stores the Collider passed to Execute and exposes it on a data plug through
 * GetData. The field is set before base.Execute, so nodes run from there read this call's
 * collider.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnTriggerEnter", "Physics/On Trigger Enter", editorX: 180, editorY: 84, outX: 10, outY: -10, inX: 0, inY: 64, width: 100, hasExecutionPlug: true)]
    [GlyphSupportsSocket(typeof(Collider))]
    public class GlyphEventOnTriggerEnter : GlyphEvent
    {
        private Collider collider;
        [GlyphDataPlug(typeof(Collider), "GetData", labelText = "collider", showLabel = true)]
        public GlyphDataPlug collisionPlug;
        public override string name { get { return "OnTriggerEnter"; } set { } }

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            try
            {
                // Null casts to null; an argument of another type throws InvalidCastException,
                // which the catch rethrows unchanged.
                collider = (Collider)addl;

                return base.Execute(addl);
            }
            catch { throw; }
        }
        /// <summary>
        /// The plug attribute names this method as "GetData"; it returns the collider from the
        /// latest Execute, or null before the first.
        /// </summary>
        public object GetData()
        {
            return collider;
        }
        public override string GetTooltip()
        {
            return
@"
void OnTriggerEnter(Collider collider)
{




}
";
;
        }
    }
}
