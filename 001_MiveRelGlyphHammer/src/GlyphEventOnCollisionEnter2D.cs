/*
 * Event node that takes a Collision2D as the argument to Execute, stores it, and exposes it on a
 * data plug through GetData. Storing happens before base.Execute, so downstream nodes read the
 * current collision.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnCollisionEnter2D", "Physics2D/On Collision Enter 2D", editorX: 180, editorY: 84, outX: 10, outY: -10, inX: 0, inY: 64, width: 100, hasExecutionPlug: true)]
    [GlyphSupportsSocket(typeof(Collision2D))]
    public class GlyphEventOnCollisionEnter2D : GlyphEvent
    {
        private Collision2D collision;
        [GlyphDataPlug(typeof(Collision2D), "GetData", labelText = "collision2D", showLabel = true)]
        public GlyphDataPlug collisionPlug;
        public override string name { get { return "OnCollisionEnter2D"; } set { } }

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            try
            {
                // A null argument casts to null; an object of another type throws
                // InvalidCastException, which the catch below rethrows unchanged.
                collision = (Collision2D)addl;

                return base.Execute(addl);
            }
            catch { throw; }
        }
        /// <summary>
        /// Named by string in the plug attribute; returns the last stored collision, or null if
        /// Execute has not run yet.
        /// </summary>
        public object GetData()
        {
            return collision;
        }
        public override string GetTooltip()
        {
            return
    @"void OnCollisionEnter2D(<color=lime>Collision2D <color=lightblue>collision)
{




}
";
;
        }
    }
}
