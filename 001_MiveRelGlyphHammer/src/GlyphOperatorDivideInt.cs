/*
 * An integer division node. GetData takes A and B from their sockets when active, otherwise from
 * the stored fields, and returns A / B.
 */
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(int))]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("Operator/Divide (Int)")]
	public class GlyphOperatorDivideInt : GlyphOperatorDivide
    {
    	//Incoming Data
    	public int valueA = 0;
		[GlyphDataSocket(typeof(int), true, "A", "valueA", false, true, false, hasPriority = true)]
        public GlyphDataSocket A;

        public int valueB = 0;
		[GlyphDataSocket(typeof(int), true, "B", "valueB", false, true, false)]
        public GlyphDataSocket B;

        //Outgoing Data
		[GlyphDataPlug(typeof(int), "GetData", false, null, false, false)]
		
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
       
		    // Integer division truncates toward zero: 7 / 2 is 3 and -7 / 2 is -3. A divisor of 0
		    // throws DivideByZeroException, and valueB starts at 0.
		    return valueA / valueB;
		}     
    }
}
