using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Declares a data-free event node under Transform with one execution plug; it overrides only
    /// the fixed name, leaving the tooltip to GlyphEvent.
    /// </summary>
    [GlyphEvent("OnRectTransformDimensionsChange", "Transform/On RectTransform Dimensions Change", editorX: 180, editorY: 72, outX: 10, outY: 0, inX: 0, inY: 52, width: 100, hasExecutionPlug: true)]
    public class GlyphEventOnRectTransformDimensionsChange : GlyphEvent
    {

        public override string name { get { return "OnRectTransformDimensionsChange"; } set { } }
    }
}
