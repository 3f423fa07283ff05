/*
 * Graph node wrapping string.Compare(strA, indexA, strB, indexB, length), which compares at most
 * length characters of each string, starting at the given indices. Execute copies the active
 * sockets into fields, stores the result in retValue and calls the base op. ResultGetData then
 * exposes that result to the result plug.
 */
namespace MiveRel.GlyphHammer
{

using UnityEngine;using static UnityEngine.Mathf;

	[GlyphSupportsPlug(typeof(System.String), typeof(System.Int32), typeof(System.String), typeof(System.Int32), typeof(System.Int32))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	[GlyphNode("String/Compare", functionSignature = "Compare (strA, indexA, strB, indexB, length)")]
	public class GlyphStringCompare_3 : GlyphOp
	{		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
				// Unread sockets keep their earlier values, starting at null or 0. For example,
				// Compare("hello", 1, "yellow", 1, 4) compares "ello" with "ello" and gives 0. A
				// length past a string's end is cut to the characters that remain, while a
				// negative index or length throws.
				if (strASocket.isItemActive) { local_strA = strASocket.GetData<System.String>(); }				if (indexASocket.isItemActive) { local_indexA = indexASocket.GetData<System.Int32>(); }				if (strBSocket.isItemActive) { local_strB = strBSocket.GetData<System.String>(); }				if (indexBSocket.isItemActive) { local_indexB = indexBSocket.GetData<System.Int32>(); }				if (lengthSocket.isItemActive) { local_length = lengthSocket.GetData<System.Int32>(); }				retValue = string.Compare(local_strA, local_indexA, local_strB, local_indexB, local_length);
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
		public GlyphDataSocket lengthSocket;		public System.Int32 retValue;
		[GlyphDataPlug(typeof(int), "ResultGetData", true)] 
		public GlyphDataPlug result;
		
		
		/// <summary>
		/// Returns the stored comparison as an object, so the caller unboxes it back to int.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip() { return ""; }
	}
}
