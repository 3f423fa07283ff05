/*
 * Graph node that joins three string inputs, str0 then str1 then str2, with the + operator.
 * Execute copies each active socket into its backing field, stores the joined text in retValue and
 * then calls the base op, so ResultGetData can return the result.
 */
namespace MiveRel.GlyphHammer
{

using UnityEngine;using static UnityEngine.Mathf;

	[GlyphSupportsPlug(typeof(System.String), typeof(System.String), typeof(System.String))]
	[GlyphSupportsSocket(typeof(System.String))]
	[GlyphNode("String/Concat", functionSignature = "Concat (str0, str1, str2)")]
	public class GlyphStringConcat_5 : GlyphOp
	{		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
				// A null part adds nothing, so "x", null and "z" give "xz". An inactive socket
				// reuses its field's last value rather than clearing it.
				if (str0Socket.isItemActive) { local_str0 = str0Socket.GetData<System.String>(); }				if (str1Socket.isItemActive) { local_str1 = str1Socket.GetData<System.String>(); }				if (str2Socket.isItemActive) { local_str2 = str2Socket.GetData<System.String>(); }				retValue = local_str0 + local_str1 + local_str2;
				return base.Execute(addl);
		}
		
		public System.String local_str0;
		[GlyphDataSocket(typeof(System.String), true, "str0", backingFieldName = "local_str0")] 
		public GlyphDataSocket str0Socket;		public System.String local_str1;
		[GlyphDataSocket(typeof(System.String), true, "str1", backingFieldName = "local_str1")] 
		public GlyphDataSocket str1Socket;		public System.String local_str2;
		[GlyphDataSocket(typeof(System.String), true, "str2", backingFieldName = "local_str2")] 
		public GlyphDataSocket str2Socket;		public System.String retValue;
		[GlyphDataPlug(typeof(string), "ResultGetData", true)] 
		public GlyphDataPlug result;
		
		
		/// <summary>
		/// Returns the concatenation kept from the last Execute, or null before any run.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip() { return ""; }
	}
}
