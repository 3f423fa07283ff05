/*
 * Graph node that maps a bone index and an axis index to a muscle index through
 * HumanTrait.MuscleFromBone. Execute refreshes each input from its own socket, makes the call,
 * stores the int in retValue and then runs base.Execute. ResultGetData hands out retValue after
 * that.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsPlug(new System.Type[] { typeof(int), typeof(int) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(int) })]
	[GlyphNode("Animation/HumanTrait/MuscleFromBone", functionSignature = "MuscleFromBone (i, dofIndex)", width = 100)]
	public class GlyphHumanTraitMuscleFromBone : GlyphOp
	{
		public int local_i;
		[GlyphDataSocket(typeof(int), true, "i", "local_i", false, true, false)]
		public GlyphDataSocket iSocket;
		public int local_dofIndex;
		[GlyphDataSocket(typeof(int), true, "dofIndex", "local_dofIndex", false, true, false)]
		public GlyphDataSocket dofIndexSocket;

		public int retValue;
		[GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false)]
		public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

			// Each socket is checked separately, so one input can come from the graph while the
			// other keeps its stored value.
			if (iSocket.isItemActive)
			{
				local_i = iSocket.GetData<int>();
			}
			// The tooltip's axis numbering applies here: 0 is X, 1 is Y and 2 is Z.
			if (dofIndexSocket.isItemActive)
			{
				local_dofIndex = dofIndexSocket.GetData<int>();
			}
            retValue = HumanTrait.MuscleFromBone(local_i, local_dofIndex);
			return base.Execute(addl);
		}
		public object ResultGetData() { return retValue; }

		public override string GetTooltip() { return @"Int HumanTrait.MuscleFromBone(Int i, Int dofIndex)

Obtain the muscle index for a particular bone index and ""degree of freedom"".

iBone index.
dofIndexNumber representing a ""degree of freedom"": 0 for X-Axis, 1 for Y-Axis, 2 for Z-Axis.
"; }
	}
}
