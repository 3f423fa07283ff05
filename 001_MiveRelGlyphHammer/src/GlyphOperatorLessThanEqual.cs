/*
 * A float comparison node. GetData refreshes A and B from their active sockets, falls back to the
 * stored fields otherwise, and returns whether A is less than or equal to B.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(float))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Operator/Less Than Or Equal")]
	public class GlyphOperatorLessThanEqual : GlyphOperator
    {
    	//Incoming Data
    	public float valueA = 0.0f;

		[GlyphDataSocket(typeof(float), true, "A", "valueA", false, true, false, hasPriority = true)]
        public GlyphDataSocket A;

        public float valueB = 0.0f;
		[GlyphDataSocket(typeof(float), true, "B", "valueB", false, true, false)]
        public GlyphDataSocket B;

        //Outgoing Data
		[GlyphDataPlug(typeof(Boolean), "GetData", false, null, false, false)]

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
       
		    // Equal values pass: 2 <= 2 is true. Any comparison involving NaN is false.
		    return valueA <= valueB;
		}   
    }
}
