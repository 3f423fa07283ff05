/*
 * Graph node wrapping string.Compare(strA, indexA, strB, indexB, length, comparisonType). It
 * compares a slice of up to length characters from each string under the rules of the chosen
 * StringComparison. Execute copies each active socket into its backing field, stores the outcome
 * in retValue and then calls the base op. ResultGetData returns that value to the result plug.
 */
namespace MiveRel.GlyphHammer
{

using UnityEngine;using static UnityEngine.Mathf;

	[GlyphSupportsPlug(typeof(System.String), typeof(System.Int32), typeof(System.String), typeof(System.Int32), typeof(System.Int32), typeof(System.StringComparison))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	[GlyphNode("String/Compare", functionSignature = "Compare (strA, indexA, strB, indexB, length, comparisonType)")]
	public class GlyphStringCompare_7 : GlyphOp
	{		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
				// Inactive sockets leave their fields unchanged, starting from null, 0 or the
				// enum's default. For example, Compare("Hello", 0, "HELP", 0, 3,
				// StringComparison.OrdinalIgnoreCase) compares "Hel" with "HEL" and gives 0, while
				// StringComparison.Ordinal gives a positive number because 'e' has a higher
				// character code than 'E'. A negative index or length throws.
				if (strASocket.isItemActive) { local_strA = strASocket.GetData<System.String>(); }				if (indexASocket.isItemActive) { local_indexA = indexASocket.GetData<System.Int32>(); }				if (strBSocket.isItemActive) { local_strB = strBSocket.GetData<System.String>(); }				if (indexBSocket.isItemActive) { local_indexB = indexBSocket.GetData<System.Int32>(); }				if (lengthSocket.isItemActive) { local_length = lengthSocket.GetData<System.Int32>(); }				if (comparisonTypeSocket.isItemActive) { local_comparisonType = comparisonTypeSocket.GetData<System.StringComparison>(); }				retValue = string.Compare(local_strA, local_indexA, local_strB, local_indexB, local_length, local_comparisonType);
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
		public GlyphDataSocket lengthSocket;		public System.StringComparison local_comparisonType;
		[GlyphDataSocket(typeof(System.StringComparison), true, "comparisonType", backingFieldName = "local_comparisonType")] 
		public GlyphDataSocket comparisonTypeSocket;		public System.Int32 retValue;
		[GlyphDataPlug(typeof(int), "ResultGetData", true)] 
		public GlyphDataPlug result;
		
		
		/// <summary>
		/// Boxes retValue as it was left by the last Execute.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip() { return ""; }
	}
}
