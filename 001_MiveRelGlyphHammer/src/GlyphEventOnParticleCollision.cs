/*
 * Event node that stores the GameObject passed to Execute and exposes it on a data plug through
 * GetData. The field is written before base.Execute, so downstream nodes read this call's object.
 * It defines no tooltip override.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnParticleCollision", "OtherEvents/On Particle Collision", editorX: 180, editorY: 84, outX: 10, outY: -10, inX: 0, inY: 64, width: 100, hasExecutionPlug: true)]
    [GlyphSupportsSocket(typeof(GameObject))]
    public class GlyphEventOnParticleCollision : GlyphEvent
    {
        private GameObject other;
        [GlyphDataPlug(typeof(GameObject), "GetData", labelText = "other", showLabel = true)]
        public GlyphDataPlug otherPlug;
        public override string name { get { return "OnParticleCollision"; } set { } }

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            try
            {
                // Null casts to null; any other type throws InvalidCastException, which the catch
                // rethrows unchanged.
                other = (GameObject)addl;

                return base.Execute(addl);
            }
            catch { throw; }
        }
        /// <summary>
        /// Named by string in the plug attribute; returns the latest stored object, or null before
        /// the first Execute.
        /// </summary>
        public object GetData()
        {
            return other;
        }
    }
}
