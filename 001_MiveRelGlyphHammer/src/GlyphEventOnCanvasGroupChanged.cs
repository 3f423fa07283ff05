/*
 * Declares a data-free event node listed under the OtherEvents menu path, with one execution plug;
 * it supplies its fixed name and an empty-stub tooltip.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnCanvasGroupChanged", "OtherEvents/On Canvas Group Changed", editorX: 180, editorY: 72, outX: 10, outY: 0, inX: 0, inY: 52, width: 100, hasExecutionPlug: true)]
    public class GlyphEventOnCanvasGroupChanged : GlyphEvent
    {

        /// <summary>
        /// The setter is empty, so assignments never change this name.
        /// </summary>
        public override string name { get { return "OnCanvasGroupChanged"; } set { } }

        public override string GetTooltip()
        {
            return
@"void OnCanvasGroupChanged()
{




}
";
;
        }
    }
}
