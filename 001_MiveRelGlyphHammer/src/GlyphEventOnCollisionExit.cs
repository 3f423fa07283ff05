/*
 * Event node that stores the Collision passed to Execute and exposes it on a data plug via
 * GetData. The value is set before base.Execute, so nodes run from there see the collision of this
 * call.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnCollisionExit", "Physics/On Collision Exit", editorX: 180, editorY: 84, outX: 10, outY: -10, inX: 0, inY: 64, width: 100, hasExecutionPlug: true)]
    [GlyphSupportsSocket(typeof(Collision))]
    public class GlyphEventOnCollisionExit : GlyphEvent
    {
        private Collision collision;
        [GlyphDataPlug(typeof(Collision), "GetData", labelText = "collision", showLabel = true)]
        public GlyphDataPlug collisionPlug;
        public override string name { get { return "OnCollisionExit"; } set { } }

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            try
            {
                // Null stays null after the cast; a non-Collision argument throws
                // InvalidCastException, rethrown unchanged by the catch.
                collision = (Collision)addl;

                return base.Execute(addl);
            }
            catch { throw; }
        }
        /// <summary>
        /// Referenced by name in the plug attribute; returns the collision from the most recent
        /// Execute, or null before any call.
        /// </summary>
        public object GetData()
        {
            return collision;
        }
        public override string GetTooltip()
        {
            return
    @"void OnCollisionExit(<color=lime>Collision <color=lightblue>collision)
{




}
";
;
        }
    }
}
