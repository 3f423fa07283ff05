/*
 * Event node that keeps the Collider passed to Execute and exposes it on a data plug via GetData.
 * The store comes before base.Execute, so downstream nodes see this call's collider.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnTriggerExit", "Physics/On Trigger Exit", editorX: 180, editorY: 84, outX: 10, outY: -10, inX: 0, inY: 64, width: 100, hasExecutionPlug: true)]
    [GlyphSupportsSocket(typeof(Collider))]
    public class GlyphEventOnTriggerExit : GlyphEvent
    {
        private Collider collider;
        [GlyphDataPlug(typeof(Collider), "GetData", labelText = "collider", showLabel = true)]
        public GlyphDataPlug collisionPlug;
        public override string name { get { return "OnTriggerExit"; } set { } }

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            try
            {
                // A null argument yields null; a non-Collider argument throws
                // InvalidCastException, which the catch rethrows unchanged.
                collider = (Collider)addl;

                return base.Execute(addl);
            }
            catch { throw; }
        }
        /// <summary>
        /// Named as a string by the plug attribute; returns the latest collider, or null before any
        /// Execute.
        /// </summary>
        public object GetData()
        {
            return collider;
        }
        public override string GetTooltip()
        {
            return
@"
void OnTriggerExit(Collider collider)
{




}
";
;
        }
    }
}
