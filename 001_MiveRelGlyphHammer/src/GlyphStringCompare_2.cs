/*
 * Graph node wrapping string.Compare(strA, strB, ignoreCase, culture), so the order follows the
 * rules of the supplied CultureInfo. Execute refreshes each field from its socket when that socket
 * is active, stores the result in retValue and then calls the base op. ResultGetData hands that
 * int to the result plug.
 */
namespace MiveRel.GlyphHammer
{

using UnityEngine;using static UnityEngine.Mathf;

	[GlyphSupportsPlug(typeof(System.String), typeof(System.String), typeof(System.Boolean), typeof(System.Globalization.CultureInfo))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	[GlyphNode("String/Compare", functionSignature = "Compare (strA, strB, ignoreCase, culture)")]
	public class GlyphStringCompare_2 : GlyphOp
	{		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
				// Each socket is read only when active, so an unconnected input keeps its field's
				// earlier value, starting at null or false. The sign of retValue gives the order:
				// negative when strA sorts first, zero when the strings are equal under the
				// culture's rules, and positive otherwise.
				if (strASocket.isItemActive) { local_strA = strASocket.GetData<System.String>(); }				if (strBSocket.isItemActive) { local_strB = strBSocket.GetData<System.String>(); }				if (ignoreCaseSocket.isItemActive) { local_ignoreCase = ignoreCaseSocket.GetData<System.Boolean>(); }				if (cultureSocket.isItemActive) { local_culture = cultureSocket.GetData<System.Globalization.CultureInfo>(); }				retValue = string.Compare(local_strA, local_strB, local_ignoreCase, local_culture);
				return base.Execute(addl);
		}
		
		public System.String local_strA;
		[GlyphDataSocket(typeof(System.String), true, "strA", backingFieldName = "local_strA")] 
		public GlyphDataSocket strASocket;		public System.String local_strB;
		[GlyphDataSocket(typeof(System.String), true, "strB", backingFieldName = "local_strB")] 
		public GlyphDataSocket strBSocket;		public System.Boolean local_ignoreCase;
		[GlyphDataSocket(typeof(System.Boolean), true, "ignoreCase", backingFieldName = "local_ignoreCase")] 
		public GlyphDataSocket ignoreCaseSocket;		public System.Globalization.CultureInfo local_culture;
		[GlyphDataSocket(typeof(System.Globalization.CultureInfo), true, "culture")] 
		public GlyphDataSocket cultureSocket;		public System.Int32 retValue;
		[GlyphDataPlug(typeof(int), "ResultGetData", true)] 
		public GlyphDataPlug result;
		
		
		/// <summary>
		/// Boxes the int from the last Execute, which is 0 before the first run.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip() { return ""; }
	}
}
