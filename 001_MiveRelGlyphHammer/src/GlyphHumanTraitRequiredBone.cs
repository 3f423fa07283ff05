/*
 * Graph node that tests whether a bone index belongs to the minimal bone set through
 * HumanTrait.RequiredBone and outputs the bool. Execute pulls the index from its socket when that
 * socket is active, stores the answer in retValue and then calls base.Execute. The result plug
 * exposes retValue through ResultGetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsPlug(new System.Type[] { typeof(int) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(bool) })]
	[GlyphNode("Animation/HumanTrait/RequiredBone", functionSignature = "RequiredBone (i)", width = 100)]
	public class GlyphHumanTraitRequiredBone : GlyphOp
	{
		public int local_i;
		[GlyphDataSocket(typeof(int), true, "i", "local_i", false, true, false)]
		public GlyphDataSocket iSocket;

		public bool retValue;
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false)]
		public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

			// If the socket is inactive, the test runs on the local_i value that is already
			// stored.
			if (iSocket.isItemActive)
			{
				local_i = iSocket.GetData<int>();
			}
            retValue = HumanTrait.RequiredBone(local_i);
			return base.Execute(addl);
		}
		public object ResultGetData() { return retValue; }

		public override string GetTooltip() { return @"Bool HumanTrait.RequiredBone(Int i)

Is the bone a member of the minimal set of bones that Mecanim requires for a human model?

iIndex of the bone to test.
"; }
	}
}
