/*
 * Divides a Vector2 by a float. GetData reads each operand from its socket when active, otherwise
 * from the stored field, and returns the scaled vector.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Vector2), typeof(float))]
    [GlyphSupportsSocket(typeof(Vector2))]
    [GlyphNode("Operator/Divide (Vector2)")]
	public class GlyphOperatorDivideVector2 : GlyphOperatorDivide
    {
    	//Incoming Data
    	public Vector2 valueA;
		[GlyphDataSocket(typeof(Vector2), true, "A", "valueA", false, true, false, hasPriority = true)]
        public GlyphDataSocket A;

        public float valueB = 0.0f;
		[GlyphDataSocket(typeof(float), true, "B", "valueB", false, true, false)]
        public GlyphDataSocket B;

        //Outgoing Data
		[GlyphDataPlug(typeof(Vector2), "GetData", false, null, false, false)]
		
        public GlyphDataPlug resultPlug;

        public override object GetData()
        {    
        	if (A.isItemActive) 
            { 
                valueA = A.GetData<Vector2>(); 
            }

            if (B.isItemActive) 
            { 
                valueB = B.GetData<float>(); 
            }
       
		    // Each component is divided by B: (4, 6) / 2 gives (2, 3). A zero divisor yields
		    // infinite or NaN components instead of throwing.
		    return valueA / valueB;
		}     
    }
}
