using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Declares a data-free event node under Transform with one execution plug; it overrides only
    /// its fixed name and keeps GlyphEvent's tooltip.
    /// </summary>
    [GlyphEvent("OnTransformParentChanged", "Transform/On Transform Parent Changed", editorX: 180, editorY: 72, outX: 10, outY: 0, inX: 0, inY: 52, width: 100, hasExecutionPlug: true)]
    public class GlyphEventOnTransformParentChanged : GlyphEvent
    {

        public override string name { get { return "OnTransformParentChanged"; } set { } }
    }
}
