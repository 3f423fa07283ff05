/*
 * Graph node wrapping string.Compare(strA, indexA, strB, indexB, length, ignoreCase). It compares
 * a slice of up to length characters from each string and can ignore case. Execute refreshes the
 * fields of active sockets, stores the int in retValue and then calls the base op. ResultGetData
 * is the getter that the result plug's attribute names.
 */
namespace MiveRel.GlyphHammer
{

using UnityEngine;using static UnityEngine.Mathf;

	[GlyphSupportsPlug(typeof(System.String), typeof(System.Int32), typeof(System.String), typeof(System.Int32), typeof(System.Int32), typeof(System.Boolean))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	[GlyphNode("String/Compare", functionSignature = "Compare (strA, indexA, strB, indexB, length, ignoreCase)")]
	public class GlyphStringCompare_4 : GlyphOp
	{		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
				// The fields of inactive sockets keep their last values, which start as null, 0 or
				// false. For example, Compare("xABCx", 1, "abc", 0, 3, true) compares "ABC" with
				// "abc" without regard to case and gives 0, while the same call with ignoreCase
				// false gives a nonzero result. A length that runs past either string's end counts
				// only the characters that remain.
				if (strASocket.isItemActive) { local_strA = strASocket.GetData<System.String>(); }				if (indexASocket.isItemActive) { local_indexA = indexASocket.GetData<System.Int32>(); }				if (strBSocket.isItemActive) { local_strB = strBSocket.GetData<System.String>(); }				if (indexBSocket.isItemActive) { local_indexB = indexBSocket.GetData<System.Int32>(); }				if (lengthSocket.isItemActive) { local_length = lengthSocket.GetData<System.Int32>(); }				if (ignoreCaseSocket.isItemActive) { local_ignoreCase = ignoreCaseSocket.GetData<System.Boolean>(); }				retValue = string.Compare(local_strA, local_indexA, local_strB, local_indexB, local_length, local_ignoreCase);
				return base.Execute(addl);
		}
		
		public System.String local_strA;
		[GlyphDataSocket(typeof(System.String), true, "strA", backingFieldName = "local_strA")] 
		public GlyphDataSocket strASocket;		public System.Int32 local_indexA;
		[GlyphDataSocket(typeof(System.Int32), true, "indexA", backingFieldName = "local_indexA")] 
		public GlyphDataSocket indexASocket;		public System.String local_strB;
		[GlyphDataSocket(typeof(System.String), true, "strB", backingFieldName = "local_strB")] 
		public GlyphDataSocket strBSocket;		public System.Int32 local_indexB;
		[GlyphDataSocket(typeof(System.Int32), true, "indexB", backingFieldName = "local_indexB")] 
		public GlyphDataSocket indexBSocket;		public System.Int32 local_length;
		[GlyphDataSocket(typeof(System.Int32), true, "length", backingFieldName = "local_length")] 
		public GlyphDataSocket lengthSocket;		public System.Boolean local_ignoreCase;
		[GlyphDataSocket(typeof(System.Boolean), true, "ignoreCase", backingFieldName = "local_ignoreCase")] 
		public GlyphDataSocket ignoreCaseSocket;		public System.Int32 retValue;
		[GlyphDataPlug(typeof(int), "ResultGetData", true)] 
		public GlyphDataPlug result;
		
		
		/// <summary>
		/// Returns the int from the last Execute boxed as object. The plug attribute refers to this
		/// method by the string "ResultGetData", so the two names must stay in step.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip() { return ""; }
	}
}
