/*
 * A float division node. GetData takes A and B from their sockets when those are active, otherwise
 * from the stored fields, and returns A / B.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{   
    [GlyphSupportsPlug(typeof(float))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Operator/Divide (Float)")]
	public class GlyphOperatorDivideFloat : GlyphOperatorDivide
    {
    	//Incoming Data
    	public float valueA = 0.0f;
		[GlyphDataSocket(typeof(float), true, "A", "valueA", false, true, false, hasPriority = true)]
        public GlyphDataSocket A;

        public float valueB = 0.0f;
		[GlyphDataSocket(typeof(float), true, "B", "valueB", false, true, false)]
        public GlyphDataSocket B;

        //Outgoing Data
		[GlyphDataPlug(typeof(float), "GetData", false, null, false, false)]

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
       
		    // Float division never throws: 1 / 0 gives +Infinity and 0 / 0 gives NaN. Because
		    // valueB defaults to 0, a B that was never set gives one of these.
		    return valueA / valueB;
		}     
    }
}
