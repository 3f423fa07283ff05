/*
 * A float comparison node. GetData refreshes A and B from their active sockets, falls back to the
 * stored fields otherwise, and returns whether A is greater than or equal to B.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(float))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Operator/Greater Than Or Equal")]
	public class GlyphOperatorGreaterThanEqual : GlyphOperator
    {
    	//Incoming Data
    	public float valueB;
        public float valueA;

        [GlyphDataSocket(typeof(float), true, "A", "valueA", false, true, false, hasPriority = true)]
        public GlyphDataSocket A;

        [GlyphDataSocket(typeof(float), true, "B", "valueB", false, true, false)]
        public GlyphDataSocket B;


        //Outgoing Data
		[GlyphDataPlug(typeof(bool), "GetData", false, null, false, false)]

        public GlyphDataPlug resultPlug;

        public override object GetData()
        {
        	if (A.isItemActive) 
            { 
                valueA = A.GetData<float>(); 
            }

            if (B.isItemActive) 
            { 
                valueB = B.GetData<float>(); 
            }
       
		    // Equal values pass: 3 >= 3 is true. Any comparison involving NaN is false, including
		    // NaN >= NaN.
		    return valueA >= valueB;
		}       
	}
}
