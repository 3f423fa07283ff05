/*
 * A logical AND node. GetData reads each input from its socket when that socket is active,
 * otherwise uses the stored field, and returns their conjunction.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(bool))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Operator/And")]
	public class GlyphOperatorAnd : GlyphOperator
    {
    	//Incoming Data
    	public bool valueA = false;
		[GlyphDataSocket(typeof(bool), true, "A", "valueA", false, true, false, hasPriority = true)]
        public GlyphDataSocket A;

        public bool valueB = false;
		[GlyphDataSocket(typeof(bool), true, "B", "valueB", false, true, false)]
        public GlyphDataSocket B;

        //Outgoing Data
		[GlyphDataPlug(typeof(bool), "GetData", false, null, false, false)]

        public GlyphDataPlug resultPlug;

        public override object GetData()
        {
        	if (A.isItemActive) 
            { 
                // The socket value overwrites the field, so it stays as the fallback for later
                // calls.
                valueA = A.GetData<bool>(); 
            }

            if (B.isItemActive) 
            { 
                valueB = B.GetData<bool>(); 
            }
       
		    // Both sockets are already read before this, so B is fetched even when A is false.
		    return valueA && valueB;
		}   
	}
}
