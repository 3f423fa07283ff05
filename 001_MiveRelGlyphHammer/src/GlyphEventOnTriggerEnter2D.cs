/*
 * Event node that stores the Collider2D given to Execute and offers it on a data plug through
 * GetData. Writing the field before base.Execute lets downstream nodes read the current collider.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnTriggerEnter2D", "Physics2D/On Trigger Enter 2D", editorX: 180, editorY: 84, outX: 10, outY: -10, inX: 0, inY: 64, width: 100, hasExecutionPlug: true)]
    [GlyphSupportsSocket(typeof(Collider2D))]
    public class GlyphEventOnTriggerEnter2D : GlyphEvent
    {
        private Collider2D collider;
        [GlyphDataPlug(typeof(Collider2D), "GetData", labelText = "collider2D", showLabel = true)]
        public GlyphDataPlug collisionPlug;
        public override string name { get { return "OnTriggerEnter2D"; } set { } }

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            try
            {
                // Null stays null; any other object type throws InvalidCastException, rethrown as
                // is by the catch.
                collider = (Collider2D)addl;

                return base.Execute(addl);
            }
            catch { throw; }
        }
        /// <summary>
        /// Referenced by name in the plug attribute; returns the last stored collider, or null
        /// until Execute has run once.
        /// </summary>
        public object GetData()
        {
            return collider;
        }
        public override string GetTooltip()
        {
            return
@"
void OnTriggerEnter2D(Collider2D collider)
{




}
";
;
        }
    }
}
