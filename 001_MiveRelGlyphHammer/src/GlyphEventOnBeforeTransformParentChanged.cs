/*
 * Declares a data-free event node listed under the Transform menu path, with one execution plug;
 * it supplies only its fixed name and a tooltip showing an empty handler stub.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnBeforeTransformParentChanged", "Transform/On Before Transform Parent Changed", editorX: 180, editorY: 72, outX: 10, outY: 0, inX: 0, inY: 52, width: 100, hasExecutionPlug: true)]
    public class GlyphEventOnBeforeTransformParentChanged : GlyphEvent
    {

        /// <summary>
        /// The setter is empty, so any assignment is ignored and the name stays fixed.
        /// </summary>
        public override string name { get { return "OnBeforeTransformParentChanged"; } set { } }

        public override string GetTooltip()
        {
            return
@"void OnBeforeTransformParentChanged()
{




}
";
;
        }
    }
}
