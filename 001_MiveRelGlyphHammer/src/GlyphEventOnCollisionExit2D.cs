/*
 * Event node that stores the Collision2D given to Execute and offers it on a data plug through
 * GetData. Because the field is written before base.Execute, downstream nodes read this call's
 * collision.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnCollisionExit2D", "Physics2D/On Collision Exit 2D", editorX: 180, editorY: 84, outX: 10, outY: -10, inX: 0, inY: 64, width: 100, hasExecutionPlug: true)]
    [GlyphSupportsSocket(typeof(Collision2D))]
    public class GlyphEventOnCollisionExit2D : GlyphEvent
    {
        private Collision2D collision;
        [GlyphDataPlug(typeof(Collision2D), "GetData", labelText = "collision2D", showLabel = true)]
        public GlyphDataPlug collisionPlug;
        public override string name { get { return "OnCollisionExit2D"; } set { } }

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            try
            {
                // A null argument yields null; any other type throws InvalidCastException, which
                // the catch passes on unchanged.
                collision = (Collision2D)addl;

                return base.Execute(addl);
            }
            catch { throw; }
        }
        /// <summary>
        /// Named as a string by the plug attribute; returns the latest stored collision, or null
        /// before the first Execute.
        /// </summary>
        public object GetData()
        {
            return collision;
        }
        public override string GetTooltip()
        {
            return
    @"void OnCollisionExit2D(<color=lime>Collision2D <color=lightblue>collision)
{




}
";
;
        }
    }
}
