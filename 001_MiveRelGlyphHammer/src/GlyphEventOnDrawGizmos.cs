/*
 * Declares a data-free event node under OtherEvents with one execution plug, a fixed name and an
 * empty-stub tooltip.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnDrawGizmos", "OtherEvents/On Draw Gizmos", editorX: 180, editorY: 72, outX: 10, outY: 0, inX: 0, inY: 52, width: 100, hasExecutionPlug: true)]
    public class GlyphEventOnDrawGizmos : GlyphEvent
    {

        /// <summary>
        /// The empty setter ignores assignments.
        /// </summary>
        public override string name { get { return "OnDrawGizmos"; } set { } }

        public override string GetTooltip()
        {
            return
@"void OnDrawGizmos()
{




}
";
;
        }
    }
}
