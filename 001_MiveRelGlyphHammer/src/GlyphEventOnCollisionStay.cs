/*
 * Event node that keeps the Collision passed to Execute and exposes it on a data plug through
 * GetData. The store precedes base.Execute, so nodes run from it see the current collision.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnCollisionStay", "Physics/On Collision Stay", editorX: 180, editorY: 84, outX: 10, outY: -10, inX: 0, inY: 64, width: 100, hasExecutionPlug: true)]
    [GlyphSupportsSocket(typeof(Collision))]
    public class GlyphEventOnCollisionStay : GlyphEvent
    {
        private Collision collision;
        [GlyphDataPlug(typeof(Collision), "GetData", labelText = "collision", showLabel = true)]
        public GlyphDataPlug collisionPlug;
        public override string name { get { return "OnCollisionStay"; } set { } }

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            try
            {
                // Null casts to null; an argument of another type throws InvalidCastException,
                // rethrown as is by the catch.
                collision = (Collision)addl;

                return base.Execute(addl);
            }
            catch { throw; }
        }
        /// <summary>
        /// The plug attribute refers to this method by the name "GetData"; returns the last
        /// collision stored, or null before any Execute.
        /// </summary>
        public object GetData()
        {
            return collision;
        }
        public override string GetTooltip()
        {
            return
    @"void OnCollisionStay(<color=lime>Collision <color=lightblue>collision)
{




}
";
;
        }
    }
}
