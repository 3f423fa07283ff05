/*
 * Event node that stores the Collider2D handed to Execute and exposes it on a data plug through
 * GetData. The field is written before base.Execute, so nodes run from there read this collider.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnTriggerExit2D", "Physics2D/On Trigger Exit 2D", editorX: 180, editorY: 84, outX: 10, outY: -10, inX: 0, inY: 64, width: 100, hasExecutionPlug: true)]
    [GlyphSupportsSocket(typeof(Collider2D))]
    public class GlyphEventOnTriggerExit2D : GlyphEvent
    {
        private Collider2D collider;
        [GlyphDataPlug(typeof(Collider2D), "GetData", labelText = "collider2D", showLabel = true)]
        public GlyphDataPlug collisionPlug;
        public override string name { get { return "OnTriggerExit"; } set { } }

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            try
            {
                // Null casts to null; any other type throws InvalidCastException, rethrown
                // unchanged by the catch.
                collider = (Collider2D)addl;

                return base.Execute(addl);
            }
            catch { throw; }
        }
        /// <summary>
        /// The plug attribute refers to this method by the name "GetData"; returns the last
        /// collider stored, or null before the first Execute.
        /// </summary>
        public object GetData()
        {
            return collider;
        }
        public override string GetTooltip()
        {
            return
@"
void OnTriggerExit2D(Collider2D collider)
{




}
";
;
        }
    }
}
