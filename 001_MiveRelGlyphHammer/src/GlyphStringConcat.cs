/*
 * Graph node that turns one object input into a string with String.Concat(object) and exposes that
 * string through the result plug. Execute stores the string in retValue before calling the base
 * op.
 */
namespace MiveRel.GlyphHammer
{

using UnityEngine;using static UnityEngine.Mathf;

	[GlyphSupportsPlug(typeof(System.Object))]
	[GlyphSupportsSocket(typeof(System.String))]
	[GlyphNode("String/Concat", functionSignature = "Concat (arg0)")]
	public class GlyphStringConcat : GlyphOp
	{		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
				// A null local_arg0, as when the socket was never active, gives an empty string;
				// otherwise the result is the object's ToString, so 42 becomes "42".
				if (arg0Socket.isItemActive) { local_arg0 = arg0Socket.GetData<System.Object>(); }				retValue = System.String.Concat(local_arg0);
				return base.Execute(addl);
		}
		
		public System.Object local_arg0;
		[GlyphDataSocket(typeof(System.Object), true, "arg0")] 
		public GlyphDataSocket arg0Socket;		public System.String retValue;
		[GlyphDataPlug(typeof(string), "ResultGetData", true)] 
		public GlyphDataPlug result;
		
		
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip() { return ""; }
	}
}
