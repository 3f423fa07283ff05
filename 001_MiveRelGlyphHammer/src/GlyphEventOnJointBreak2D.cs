/*
 * Event node that receives a Joint2D from Execute, stores it, and exposes it on a data plug
 * through GetData. The field is written before base.Execute, so nodes run from there see this
 * joint.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphEvent("OnJointBreak2D", "Physics2D/On Joint Break 2D", editorX: 180, editorY: 84, outX: 10, outY: -10, inX: 0, inY: 64, width: 100, hasExecutionPlug: true)]
    [GlyphSupportsSocket(typeof(Joint2D))]
    public class GlyphEventOnJointBreak2D : GlyphEvent
    {
        private Joint2D joint;
        [GlyphDataPlug(typeof(Joint2D), "GetData", labelText = "joint2D", showLabel = true)]
        public GlyphDataPlug jointPlug;
        public override string name { get { return "OnJointBreak2D"; } set { } }

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            try
            {
                // Null casts to null; an argument of another type throws InvalidCastException,
                // which the catch rethrows unchanged.
                joint = (Joint2D)addl;

                // Passes the cast reference, which is the same object as addl.
                return base.Execute(joint);
            }
            catch { throw; }
        }
        /// <summary>
        /// Returns the joint from the latest Execute, or null before the first.
        /// </summary>
        public object GetData()
        {
            return joint;
        }
        public override string GetTooltip()
        {
            return
@"
void OnJointBreak2D(float breakForce)
{




}
";
;
        }
    }
}
