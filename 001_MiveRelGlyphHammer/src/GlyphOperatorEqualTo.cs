/*
 * An equality test on arbitrary objects. GetData reads A and B from their sockets when active,
 * otherwise keeps the stored values, and returns whether they are equal.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(System.Object))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Operator/Equal To")]
	public class GlyphOperatorEqualTo : GlyphOperator
    {
    	//Incoming Data
    	public System.Object valueB;
        public System.Object valueA;

		[GlyphDataSocket(typeof(System.Object), true, "A", "valueA", false, true, false, hasPriority = true)]
        public GlyphDataSocket A;

        [GlyphDataSocket(typeof(System.Object), true, "B", "valueB", false, true, false)]
        public GlyphDataSocket B;

        //Outgoing Data
		[GlyphDataPlug(typeof(bool), "GetData", false, null, false, false)]

        public GlyphDataPlug resultPlug;

        public override object GetData()
        {    
        	if (A.isItemActive) 
            { 
                valueA = A.GetData(); 
            }

            if (B.isItemActive) 
            { 
                valueB = B.GetData(); 
            }
       
		    // Two nulls are equal, and a single null is unequal. Otherwise valueA.Equals(valueB)
		    // decides, so boxed values compare by value, but a boxed int 1 and a boxed float 1 are
		    // not equal.
		    return System.Object.Equals(valueA, valueB);
		}   
    }
}
