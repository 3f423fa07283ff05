using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Declares a data-free event node under Transform with one execution plug; only the name is
    /// overridden, so the tooltip comes from GlyphEvent.
    /// </summary>
    [GlyphEvent("OnRectTransformRemoved", "Transform/On RectTransform Removed", editorX: 180, editorY: 72, outX: 10, outY: 0, inX: 0, inY: 52, width: 100, hasExecutionPlug: true)]
    public class GlyphEventOnRectTransformRemoved : GlyphEvent
    {

        public override string name { get { return "OnRectTransformRemoved"; } set { } }
    }
}
