/*
 * Declares a data-free event node under OnMouse with one execution plug, a fixed name and a
 * tooltip showing an empty handler stub.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnMouseUpAsButton", "OnMouse/On Mouse Up As Button", editorX: 180, editorY: 72, outX: 10, outY: 0, inX: 0, inY: 52, width: 100, hasExecutionPlug: true)]
    public class GlyphEventOnMouseUpAsButton : GlyphEvent
    {
        /// <summary>
        /// The empty setter ignores any assignment to the name.
        /// </summary>
        public override string name { get { return "OnMouseUpAsButton"; } set { } }

        public override string GetTooltip()
        {
            return
@"
void OnMouseUpAsButton()
{




}
";
;
        }
    }
}
