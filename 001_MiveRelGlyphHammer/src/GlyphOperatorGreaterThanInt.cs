/*
 * An integer comparison node. GetData refreshes A and B from their active sockets, falls back to
 * the stored fields otherwise, and returns whether A is strictly greater than B.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(int))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Operator/Greater Than (Int)")]
	public class GlyphOperatorGreaterThanInt : GlyphOperator
    {
    	//Incoming Data
    	public int valueB;
        public int valueA;

        [GlyphDataSocket(typeof(int), true, "A", "valueA", false, true, false, hasPriority = true)]
        public GlyphDataSocket A;

        [GlyphDataSocket(typeof(int), true, "B", "valueB", false, true, false)]
        public GlyphDataSocket B;


        //Outgoing Data
		[GlyphDataPlug(typeof(bool), "GetData", false, null, false, false)]

        public GlyphDataPlug resultPlug;

        public override object GetData()
        {
        	if (A.isItemActive) 
            { 
                valueA = A.GetData<int>(); 
            }

            if (B.isItemActive) 
            { 
                valueB = B.GetData<int>(); 
            }
       
		    // This is strict: 4 > 4 is false and 5 > 4 is true.
		    return valueA > valueB;
		}   
	}
}
