/*
 * Event node that stores the Collider2D passed to Execute and offers it on a data plug via
 * GetData. The field is set before base.Execute, so downstream nodes see this call's collider.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnTriggerStay2D", "Physics2D/On Trigger Stay 2D", editorX: 180, editorY: 84, outX: 10, outY: -10, inX: 0, inY: 64, width: 100, hasExecutionPlug: true)]
    [GlyphSupportsSocket(typeof(Collider2D))]
    public class GlyphEventOnTriggerStay2D : GlyphEvent
    {
        private Collider2D collider;
        [GlyphDataPlug(typeof(Collider2D), "GetData", labelText = "collider2D", showLabel = true)]
        public GlyphDataPlug collisionPlug;
        public override string name { get { return "OnTriggerStay2D"; } set { } }

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            try
            {
                // A null argument yields null; any other type throws InvalidCastException, which
                // the catch passes on unchanged.
                collider = (Collider2D)addl;

                return base.Execute(addl);
            }
            catch { throw; }
        }
        /// <summary>
        /// Referenced by name in the plug attribute; returns the latest stored collider, or null
        /// until Execute has run.
        /// </summary>
        public object GetData()
        {
            return collider;
        }
        public override string GetTooltip()
        {
            return
@"
void OnTriggerStay2D(Collider2D collider)
{




}
";
;
        }
    }
}
