/*
 * Graph node wrapping string.Compare(strA, strB, comparisonType), where a StringComparison value
 * chooses between ordinal, culture-based, case-sensitive and case-insensitive rules. Execute fills
 * the fields from active sockets, stores the int in retValue and then calls the base op, and
 * ResultGetData returns it.
 */
namespace MiveRel.GlyphHammer
{

using UnityEngine;using static UnityEngine.Mathf;

	[GlyphSupportsPlug(typeof(System.String), typeof(System.String), typeof(System.StringComparison))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	[GlyphNode("String/Compare", functionSignature = "Compare (strA, strB, comparisonType)")]
	public class GlyphStringCompare_6 : GlyphOp
	{		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
				// local_comparisonType holds the enum's default until its socket is active. For
				// example, Compare("ABC", "abc", StringComparison.OrdinalIgnoreCase) gives 0,
				// while StringComparison.Ordinal gives a negative number because 'A' has a lower
				// character code than 'a'.
				if (strASocket.isItemActive) { local_strA = strASocket.GetData<System.String>(); }				if (strBSocket.isItemActive) { local_strB = strBSocket.GetData<System.String>(); }				if (comparisonTypeSocket.isItemActive) { local_comparisonType = comparisonTypeSocket.GetData<System.StringComparison>(); }				retValue = string.Compare(local_strA, local_strB, local_comparisonType);
				return base.Execute(addl);
		}
		
		public System.String local_strA;
		[GlyphDataSocket(typeof(System.String), true, "strA", backingFieldName = "local_strA")] 
		public GlyphDataSocket strASocket;		public System.String local_strB;
		[GlyphDataSocket(typeof(System.String), true, "strB", backingFieldName = "local_strB")] 
		public GlyphDataSocket strBSocket;		public System.StringComparison local_comparisonType;
		[GlyphDataSocket(typeof(System.StringComparison), true, "comparisonType", backingFieldName = "local_comparisonType")] 
		public GlyphDataSocket comparisonTypeSocket;		public System.Int32 retValue;
		[GlyphDataPlug(typeof(int), "ResultGetData", true)] 
		public GlyphDataPlug result;
		
		
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip() { return ""; }
	}
}
