using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Declares a data-free event node under OtherEvents with one execution plug; it overrides only
    /// the name, so the tooltip comes from GlyphEvent.
    /// </summary>
    [GlyphEvent("OnParticleTrigger", "OtherEvents/On Particle Trigger", editorX: 180, editorY: 72, outX: 10, outY: 0, inX: 0, inY: 52, width: 100, hasExecutionPlug: true)]
    public class GlyphEventOnParticleTrigger : GlyphEvent
    {

        public override string name { get { return "OnParticleTrigger"; } set { } }
    }
}
