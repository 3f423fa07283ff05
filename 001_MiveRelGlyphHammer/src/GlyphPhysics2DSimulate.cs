/*
 * Advances 2D physics on demand by a chosen time step and reports whether the step ran. Execute
 * takes the step from its socket when active, or otherwise from local_step. It stores
 * Physics2D.Simulate's result in retValue and then continues through the base class.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof(float) })]
    [GlyphSupportsSocket(new[] { typeof(bool) })]
    [GlyphNode("Physics/Physics2D/Simulate", 100, 100,
               functionSignature = "Simulate (step)")]
    public class GlyphPhysics2DSimulate : GlyphOp {
        // Defaults to 0, so an unconnected node requests a zero-length step.
        public float local_step;
        [GlyphDataSocket(typeof(float), true, "step", "local_step")]
        public GlyphDataSocket stepSocket;

        public bool retValue;
        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
            if (stepSocket.isItemActive) {
                local_step = stepSocket.GetData<float>();
            }

            // Yields false when the simulation was not run, for example when called from inside a
            // physics callback.
            retValue = Physics2D.Simulate(local_step);

            return base.Execute(addl);
        }

        // Reports the outcome of the most recent Execute, or false before the first run.
        public System.Object ResultGetData() { return retValue; }

        public override string GetTooltip() {
            return "Bool Physics2D.Simulate(Float step)\r\n\r\nSimulate physics in the scene.\r\n\r\nstepThe time to advance physics by.\r\nWhether the simulation was run or not.  Running the simulation during physics callbacks will always fail.\r\n";
        }
    }
}
