/*
 * Graph node wrapping string.Compare(strA, strB, ignoreCase), with each argument fed from its own
 * socket. Execute copies every active socket into its backing field, computes retValue and then
 * calls the base op. ResultGetData returns the stored value to the result plug.
 */
namespace MiveRel.GlyphHammer
{

using UnityEngine;using static UnityEngine.Mathf;

	[GlyphSupportsPlug(typeof(System.String), typeof(System.String), typeof(System.Boolean))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	[GlyphNode("String/Compare", functionSignature = "Compare (strA, strB, ignoreCase)")]
	public class GlyphStringCompare_1 : GlyphOp
	{		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
				// An inactive socket keeps its field's earlier value, which starts as null or
				// false. Nulls are allowed because null sorts before any string, so Compare(null,
				// "a") is negative, while Compare("ABC", "abc", true) is 0.
				if (strASocket.isItemActive) { local_strA = strASocket.GetData<System.String>(); }				if (strBSocket.isItemActive) { local_strB = strBSocket.GetData<System.String>(); }				if (ignoreCaseSocket.isItemActive) { local_ignoreCase = ignoreCaseSocket.GetData<System.Boolean>(); }				retValue = string.Compare(local_strA, local_strB, local_ignoreCase);
				return base.Execute(addl);
		}
		
		public System.String local_strA;
		[GlyphDataSocket(typeof(System.String), true, "strA", backingFieldName = "local_strA")] 
		public GlyphDataSocket strASocket;		public System.String local_strB;
		[GlyphDataSocket(typeof(System.String), true, "strB", backingFieldName = "local_strB")] 
		public GlyphDataSocket strBSocket;		public System.Boolean local_ignoreCase;
		[GlyphDataSocket(typeof(System.Boolean), true, "ignoreCase", backingFieldName = "local_ignoreCase")] 
		public GlyphDataSocket ignoreCaseSocket;		public System.Int32 retValue;
		[GlyphDataPlug(typeof(int), "ResultGetData", true)] 
		public GlyphDataPlug result;
		
		
		/// <summary>
		/// Returns the result of the most recent Execute, or 0 if Execute has not run yet.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip() { return ""; }
	}
}
