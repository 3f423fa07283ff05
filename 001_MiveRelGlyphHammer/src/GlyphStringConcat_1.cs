/*
 * Graph node that joins two object inputs into one string with String.Concat(object, object).
 * Execute refreshes the active inputs, stores the joined text in retValue and calls the base op,
 * and ResultGetData returns it.
 */
namespace MiveRel.GlyphHammer
{

using UnityEngine;using static UnityEngine.Mathf;

	[GlyphSupportsPlug(typeof(System.Object), typeof(System.Object))]
	[GlyphSupportsSocket(typeof(System.String))]
	[GlyphNode("String/Concat", functionSignature = "Concat (arg0, arg1)")]
	public class GlyphStringConcat_1 : GlyphOp
	{		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
				// Each argument is turned into text with ToString, and nulls count as empty, so
				// arg0 = 7 and arg1 = null give "7".
				if (arg0Socket.isItemActive) { local_arg0 = arg0Socket.GetData<System.Object>(); }				if (arg1Socket.isItemActive) { local_arg1 = arg1Socket.GetData<System.Object>(); }				retValue = System.String.Concat(local_arg0, local_arg1);
				return base.Execute(addl);
		}
		
		public System.Object local_arg0;
		[GlyphDataSocket(typeof(System.Object), true, "arg0")] 
		public GlyphDataSocket arg0Socket;		public System.Object local_arg1;
		[GlyphDataSocket(typeof(System.Object), true, "arg1")] 
		public GlyphDataSocket arg1Socket;		public System.String retValue;
		[GlyphDataPlug(typeof(string), "ResultGetData", true)] 
		public GlyphDataPlug result;
		
		
		/// <summary>
		/// Returns the string from the last Execute, which is null before any run.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip() { return ""; }
	}
}
