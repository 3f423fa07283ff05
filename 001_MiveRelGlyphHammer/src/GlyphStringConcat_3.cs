/*
 * Graph node that joins four object inputs, arg0 through arg3, into one string with String.Concat.
 * Execute reads each active socket into its backing field, stores the joined text in retValue and
 * then calls the base op. ResultGetData hands that string to the result plug.
 */
namespace MiveRel.GlyphHammer
{

using UnityEngine;using static UnityEngine.Mathf;

	[GlyphSupportsPlug(typeof(System.Object), typeof(System.Object), typeof(System.Object), typeof(System.Object))]
	[GlyphSupportsSocket(typeof(System.String))]
	[GlyphNode("String/Concat", functionSignature = "Concat (arg0, arg1, arg2, arg3)")]
	public class GlyphStringConcat_3 : GlyphOp
	{		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
				// The order of the sockets is the order of the text. Nulls are skipped, so "a",
				// null, 3 and "b" give "a3b", and an input that is not active reuses its last
				// value.
				if (arg0Socket.isItemActive) { local_arg0 = arg0Socket.GetData<System.Object>(); }				if (arg1Socket.isItemActive) { local_arg1 = arg1Socket.GetData<System.Object>(); }				if (arg2Socket.isItemActive) { local_arg2 = arg2Socket.GetData<System.Object>(); }				if (arg3Socket.isItemActive) { local_arg3 = arg3Socket.GetData<System.Object>(); }				retValue = System.String.Concat(local_arg0, local_arg1, local_arg2, local_arg3);
				return base.Execute(addl);
		}
		
		public System.Object local_arg0;
		[GlyphDataSocket(typeof(System.Object), true, "arg0")] 
		public GlyphDataSocket arg0Socket;		public System.Object local_arg1;
		[GlyphDataSocket(typeof(System.Object), true, "arg1")] 
		public GlyphDataSocket arg1Socket;		public System.Object local_arg2;
		[GlyphDataSocket(typeof(System.Object), true, "arg2")] 
		public GlyphDataSocket arg2Socket;		public System.Object local_arg3;
		[GlyphDataSocket(typeof(System.Object), true, "arg3")] 
		public GlyphDataSocket arg3Socket;		public System.String retValue;
		[GlyphDataPlug(typeof(string), "ResultGetData", true)] 
		public GlyphDataPlug result;
		
		
		/// <summary>
		/// Returns retValue as an object, which is null until Execute has run.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip() { return ""; }
	}
}
