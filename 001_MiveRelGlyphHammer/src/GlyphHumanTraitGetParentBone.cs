/*
 * Graph node that asks HumanTrait.GetParentBone for the parent of a humanoid bone index and
 * outputs the parent's index. Execute takes the bone index from its socket when one is active,
 * saves the answer in retValue and then proceeds with base.Execute. The result plug reads retValue
 * via ResultGetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsPlug(new System.Type[] { typeof(int) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(int) })]
	[GlyphNode("Animation/HumanTrait/GetParentBone", functionSignature = "GetParentBone (i)", width = 100)]
	public class GlyphHumanTraitGetParentBone : GlyphOp
	{
		public int local_i;
		[GlyphDataSocket(typeof(int), true, "i", "local_i", false, true, false)]
		public GlyphDataSocket iSocket;

		public int retValue;
		[GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false)]
		public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

			// Without an active input, the previously stored local_i is passed on unchanged.
			if (iSocket.isItemActive)
			{
				local_i = iSocket.GetData<int>();
			}
            retValue = HumanTrait.GetParentBone(local_i);
			return base.Execute(addl);
		}
		public object ResultGetData() { return retValue; }

		public override string GetTooltip() { return @"Int HumanTrait.GetParentBone(Int i)

Returns parent humanoid bone index of a bone.

iHumanoid bone index to get parent from.
Humanoid bone index of parent.
"; }
	}
}
