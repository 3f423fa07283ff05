/*
 * Event node that receives a boxed float from Execute, unboxes it into a field, and exposes it on
 * a float data plug through GetData. The value is stored before base.Execute runs, so downstream
 * nodes read this call's force.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnJointBreak", "Physics/On Joint Break", editorX: 180, editorY: 84, outX: 10, outY: -10, inX: 0, inY: 64, width: 100, hasExecutionPlug: true)]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphEventOnJointBreak : GlyphEvent
    {
        private float breakForce;
        [GlyphDataPlug(typeof(float), "GetData", labelText = "breakForce", showLabel = true)]
        public GlyphDataPlug breakForcePlug;
        public override string name { get { return "OnJointBreak"; } set { } }

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            try
            {
                // Unboxing accepts only a boxed float: null throws NullReferenceException and, for
                // example, a boxed double or int throws InvalidCastException, both rethrown
                // unchanged by the catch.
                breakForce = (float)addl;

                // Passes the stored float, boxed again, rather than addl; for valid input the
                // value is the same.
                return base.Execute(breakForce);
            }
            catch { throw; }
        }
        /// <summary>
        /// Returns 0 boxed as a float before any Execute.
        /// </summary>
        public object GetData()
        {
            return breakForce;
        }
        public override string GetTooltip()
        {
            return
@"
void OnJointBreak(float breakForce)
{




}
";
;
        }
    }
}
