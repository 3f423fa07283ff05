/*
 * Graph node that passes a muscle index to HumanTrait.BoneFromMuscle and exposes the returned bone
 * index. Execute refreshes local_i from the i socket, stores the call's result in retValue and
 * then hands control to base.Execute. The result plug reads retValue back through ResultGetData,
 * so downstream nodes see the value from the latest Execute run.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsPlug(new System.Type[] { typeof(int) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(int) })]
	[GlyphNode("Animation/HumanTrait/BoneFromMuscle", functionSignature = "BoneFromMuscle (i)", width = 100)]
	public class GlyphHumanTraitBoneFromMuscle : GlyphOp
	{
		public int local_i;
		[GlyphDataSocket(typeof(int), true, "i", "local_i", false, true, false)]
		public GlyphDataSocket iSocket;

		public int retValue;
		[GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false)]
		public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

			// If the socket is inactive, local_i keeps whatever value it already holds, such as
			// the index from an earlier run.
			if (iSocket.isItemActive)
			{
				local_i = iSocket.GetData<int>();
			}
            retValue = HumanTrait.BoneFromMuscle(local_i);
			return base.Execute(addl);
		}
		// Returns the stored result without calling HumanTrait again.
		public object ResultGetData() { return retValue; }

		public override string GetTooltip() { return @"Int HumanTrait.BoneFromMuscle(Int i)

Return the bone to which a particular muscle is connected.

iMuscle index.
"; }
	}
}
