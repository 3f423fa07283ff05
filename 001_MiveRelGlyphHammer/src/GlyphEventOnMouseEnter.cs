/*
 * Declares a data-free event node under OnMouse with one execution plug, a fixed name and a
 * tooltip showing an empty handler.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnMouseEnter", "OnMouse/On Mouse Enter", editorX: 180, editorY: 72, outX: 10, outY: 0, inX: 0, inY: 52, width: 100, hasExecutionPlug: true)]
    public class GlyphEventOnMouseEnter : GlyphEvent
    {
        /// <summary>
        /// The empty setter leaves this name fixed.
        /// </summary>
        public override string name { get { return "OnMouseEnter"; } set { } }

        public override string GetTooltip()
        {
            return
@"
void OnMouseEnter()
{




}
";
;
        }
    }
}
