/*
 * Divides a Vector3 by a float. GetData reads each operand from its socket when active, otherwise
 * from the stored field, and returns the scaled vector.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Vector3), typeof(float))]
    [GlyphSupportsSocket(typeof(Vector3))]
    [GlyphNode("Operator/Divide (Vector3)")]
	public class GlyphOperatorDivideVector3: GlyphOperatorDivide
    {
    	//Incoming Data
    	public Vector3 valueA;
		[GlyphDataSocket(typeof(Vector3), true, "A", "valueA", false, true, false, hasPriority = true)]
        public GlyphDataSocket A;

        public float valueB = 0.0f;
		[GlyphDataSocket(typeof(float), true, "B", "valueB", false, true, false)]
        public GlyphDataSocket B;

        //Outgoing Data
		[GlyphDataPlug(typeof(Vector3), "GetData", false, null, false, false)]

        public GlyphDataPlug resultPlug;

        public override object GetData()
        {    
        	if (A.isItemActive) 
            { 
                valueA = A.GetData<Vector3>(); 
            }

            if (B.isItemActive) 
            { 
                valueB = B.GetData<float>(); 
            }
       
		    // Each component is divided by B: (2, 4, 6) / 2 gives (1, 2, 3). A zero divisor yields
		    // infinite or NaN components instead of throwing.
		    return valueA / valueB;
		}     
    }
}
