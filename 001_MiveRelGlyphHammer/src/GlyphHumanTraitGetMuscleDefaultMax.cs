/*
 * Graph node that looks up the default maximum muscle rotation, in degrees, for a muscle index
 * through HumanTrait.GetMuscleDefaultMax. Execute reads the index, stores the float in retValue
 * and then defers to base.Execute. The result plug returns retValue through ResultGetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsPlug(new System.Type[] { typeof(int) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(float) })]
	[GlyphNode("Animation/HumanTrait/GetMuscleDefaultMax", functionSignature = "GetMuscleDefaultMax (i)", width = 100)]
	public class GlyphHumanTraitGetMuscleDefaultMax : GlyphOp
	{
		public int local_i;
		[GlyphDataSocket(typeof(int), true, "i", "local_i", false, true, false)]
		public GlyphDataSocket iSocket;

		public float retValue;
		[GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false)]
		public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

			// An inactive socket leaves local_i unchanged, so the index from the previous run is
			// looked up again.
			if (iSocket.isItemActive)
			{
				local_i = iSocket.GetData<int>();
			}
            retValue = HumanTrait.GetMuscleDefaultMax(local_i);
			return base.Execute(addl);
		}
		public object ResultGetData() { return retValue; }

		public override string GetTooltip() { return @"Float HumanTrait.GetMuscleDefaultMax(Int i)

Get the default maximum value of rotation for a muscle in degrees.

iMuscle index.
"; }
	}
}
