/*
 * Declares a data-free event node under OnMouse with one execution plug, a fixed name and an
 * empty-stub tooltip.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnMouseUp", "OnMouse/On Mouse Up", editorX: 180, editorY: 72, outX: 10, outY: 0, inX: 0, inY: 52, width: 100, hasExecutionPlug: true)]
    public class GlyphEventOnMouseUp : GlyphEvent
    {
        /// <summary>
        /// The empty setter leaves this name fixed.
        /// </summary>
        public override string name { get { return "OnMouseUp"; } set { } }

        public override string GetTooltip()
        {
            return
@"
void OnMouseUp()
{




}
";
;
        }
    }
}
