/*
 * Runs a for-loop in steps: each call to Execute advances one phase and returns a single plug, and
 * the phase is kept across calls in two private flags. Trace: the first call returns init (if
 * wired) and the next returns exp. The call after that reads expResult: true returns loop and
 * sends the next call back to exp, while false returns done and rearms onInitialize. A true break
 * condition takes priority over the expression and also ends with done.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	public class GlyphForLoop : GlyphNode
    {
    	#region Flow Execution		
		//Incoming Execution
		[GlyphExecutionSocket(0, 4, true, "IN", false)]
		public GlyphExecutionSocket begin;

		//Outgoing Execution
		[GlyphExecutionPlug(240, 4, true, " OUT")]
		public GlyphExecutionPlug done;

		[GlyphExecutionPlug(240, 32, true, "initialize >")]
		public GlyphExecutionPlug init;

		[GlyphExecutionSocket(0, 32, true, "> initialize", false)]
		public GlyphExecutionSocket initReturn;

		[GlyphExecutionPlug(240, 64, true, "expression >")]
		public GlyphExecutionPlug exp;

		[GlyphExecutionSocket(0, 64, true, "> expression", false)]
		public GlyphExecutionSocket expReturn;

		[GlyphDataSocket(typeof(bool), 0.0f, 84.0f, true, "expression", null, false, true, false)]
        public GlyphDataSocket expResult;

		[GlyphExecutionSocket(0, 124, true, "> loop", false)]
		public GlyphExecutionSocket loopReturn;

		[GlyphExecutionPlug(240, 124, true, "loop >")]
		public GlyphExecutionPlug loop;

		//Stop Looping and move onto done
		[GlyphDataSocket(typeof(bool), 0, 144, true, "break", null, false, true, false)]
        public GlyphDataSocket breakCondition;
        #endregion

        /// <summary>
        /// True means the next Execute starts a fresh loop.
        /// </summary>
        private bool onInitialize = true;
        /// <summary>
        /// True means the next Execute should route to the expression branch instead of testing the
        /// result.
        /// </summary>
        private bool onEvaluate = true;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
        	// First pass routes to initialize; with nothing wired there it moves on to the expression.
        	if(onInitialize)
        	{
        		onInitialize = false;
	        	// Forces the expression phase to follow initialization even if the previous run
	        	// stopped in another phase.
	        	onEvaluate = true;

	        	if(init.isItemActive)
	        		return BuildExecutionPlugArray(init);
	        }

	        if(onEvaluate)
	        {
	        	onEvaluate = false;

	        	return exp.isItemActive ? BuildExecutionPlugArray(exp) : BuildExecutionPlugArray(done);
	        }
	        else if(breakCondition.isItemActive && breakCondition.GetData<bool>() == true)
	        {
	        	// Checked before the expression result, so break wins even when the expression is
	        	// true. Rearming makes the next Execute begin again with initialize.
	        	onInitialize = true;	        	

	        	return BuildExecutionPlugArray(done);
	        }
	        else if(expResult.isItemActive && expResult.GetData<bool>() == true)
	        {
	        	// Sends the next call back through the expression before another body pass.
	        	onEvaluate = true;

		        return loop.isItemActive ? BuildExecutionPlugArray(loop) : BuildExecutionPlugArray(done);								
	    	}
			else
			{  
				// A false or unconnected expression ends the loop and rearms it for a fresh start.
				onInitialize = true;              

				return BuildExecutionPlugArray(done);
			}	       
        }
    }
}
