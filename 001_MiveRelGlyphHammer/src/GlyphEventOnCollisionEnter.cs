/*
 * Event node that receives a Collision as the argument to Execute and stores it in a field. The
 * collision data plug reads that field through GetData, so downstream nodes see the collision of
 * the call in progress.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnCollisionEnter", "Physics/On Collision Enter", editorX: 180, editorY: 84, outX: 10, outY: -10, inX: 0, inY: 64, width: 100, hasExecutionPlug: true)]
    [GlyphSupportsSocket(typeof(Collision))]
    public class GlyphEventOnCollisionEnter : GlyphEvent
    {
        private Collision collision;
        [GlyphDataPlug(typeof(Collision), "GetData", labelText = "collision", showLabel = true)]
        public GlyphDataPlug collisionPlug;
        public override string name { get { return "OnCollisionEnter"; } set { } }

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            try
            {
                // Stored before base.Execute runs, so GetData already returns this collision
                // during that run; null casts to null, and any other object type throws
                // InvalidCastException.
                collision = (Collision)addl;

                return base.Execute(addl);
            }
            catch { throw; }
        }
        /// <summary>
        /// The plug attribute names this method as the string "GetData"; it returns the collision
        /// from the latest Execute, or null before the first.
        /// </summary>
        public object GetData()
        {
            return collision;
        }
        public override string GetTooltip()
        {
            return
@"
void OnCollisionEnter(Collision collision)
{




}
";
;
        }
    }
}
