/*
 * Event node that stores the ControllerColliderHit passed to Execute and exposes it on a data plug
 * through GetData. The field is written before base.Execute, so nodes run from there read this
 * hit. It defines no tooltip override.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnControllerColliderHit", "Physics/On Controller Collider Hit", editorX: 180, editorY: 84, outX: 10, outY: -10, inX: 0, inY: 64, width: 100, hasExecutionPlug: true)]
    [GlyphSupportsSocket(typeof(ControllerColliderHit))]
    public class GlyphEventOnControllerColliderHit : GlyphEvent
    {
        private ControllerColliderHit hit;
        [GlyphDataPlug(typeof(ControllerColliderHit), "GetData", labelText = "controllerHit", showLabel = true)]
        public GlyphDataPlug hitPlug;
        public override string name { get { return "OnControllerColliderHit"; } set { } }

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            try
            {
                // Null casts to null; an argument of any other type throws InvalidCastException,
                // which the catch rethrows unchanged.
                hit = (ControllerColliderHit)addl;

                return base.Execute(addl);
            }
            catch { throw; }
        }
        /// <summary>
        /// The plug attribute names this method as "GetData"; it returns the hit from the latest
        /// Execute, or null before the first.
        /// </summary>
        public object GetData()
        {
            return hit;
        }
    }
}
