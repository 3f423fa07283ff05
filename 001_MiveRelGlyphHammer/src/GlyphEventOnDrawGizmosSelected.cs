/*
 * Declares a data-free event node under OtherEvents with one execution plug, a fixed name and a
 * tooltip showing an empty handler.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnDrawGizmosSelected", "OtherEvents/On Draw Gizmos Selected", editorX: 180, editorY: 72, outX: 10, outY: 0, inX: 0, inY: 52, width: 100, hasExecutionPlug: true)]
    public class GlyphEventOnDrawGizmosSelected : GlyphEvent
    {

        /// <summary>
        /// The empty setter ignores any assignment.
        /// </summary>
        public override string name { get { return "OnDrawGizmosSelected"; } set { } }

        public override string GetTooltip()
        {
            return
@"void OnDrawGizmosSelected()
{




}
";
;
        }
    }
}
