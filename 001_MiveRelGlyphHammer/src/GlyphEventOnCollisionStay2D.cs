/*
 * Event node that stores the Collision2D handed to Execute and exposes it on a data plug via
 * GetData. Writing the field before base.Execute lets downstream nodes read this call's collision.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnCollisionStay2D", "Physics2D/On Collision Stay 2D", editorX: 180, editorY: 84, outX: 10, outY: -10, inX: 0, inY: 64, width: 100, hasExecutionPlug: true)]
    [GlyphSupportsSocket(typeof(Collision2D))]
    public class GlyphEventOnCollisionStay2D : GlyphEvent
    {
        private Collision2D collision;
        [GlyphDataPlug(typeof(Collision2D), "GetData", labelText = "collision2D", showLabel = true)]
        public GlyphDataPlug collisionPlug;
        public override string name { get { return "OnCollisionStay2D"; } set { } }

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            try
            {
                // Null stays null; any other object type throws InvalidCastException, which the
                // catch rethrows unchanged.
                collision = (Collision2D)addl;

                return base.Execute(addl);
            }
            catch { throw; }
        }
        /// <summary>
        /// Named by string in the plug attribute; returns the latest stored collision, or null
        /// until Execute has run.
        /// </summary>
        public object GetData()
        {
            return collision;
        }
        public override string GetTooltip()
        {
            return
    @"void OnCollisionStay2D(<color=lime>Collision2D <color=lightblue>collision)
{




}
";
;
        }
    }
}
