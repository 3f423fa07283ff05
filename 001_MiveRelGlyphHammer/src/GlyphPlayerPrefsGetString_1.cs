/*
 * Reads a string preference using Unity's built-in fallback. Execute refreshes the key from its
 * socket when that socket is active, caches the result of PlayerPrefs.GetString in retValue and
 * continues through the base class. ResultGetData returns that cache to connected nodes.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(System.String) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(System.String) })]
	[GlyphNodeAttribute("PlayerPrefs/GetString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetString (key)")]
	public class GlyphPlayerPrefsGetString_1 : GlyphOp {
		public System.String local_key;
		[GlyphDataSocketAttribute(typeof(System.String), true, "key", "local_key", false, true, false)]
		public GlyphDataSocket keySocket;
		public System.String retValue;
		[GlyphDataPlugAttribute(typeof(System.String), "ResultGetData", true, "String", false, false)]
		public GlyphDataPlug result;
		
		public override GlyphExecutionPlug[] Execute( System.Object addl = null ) {
			if( keySocket.isItemActive )
				local_key = keySocket.GetData<System.String>();
			// With no default argument, a missing key yields an empty string, so an absent key and
			// a stored empty value look the same here.
			retValue = PlayerPrefs.GetString(local_key);
			return base.Execute(addl);
		}
		
		public object ResultGetData( ) {
			return retValue;
		}
		
		public override string GetTooltip () {
			return "String PlayerPrefs.GetString(String key)\r\n\r\nReturns the value corresponding to key in the preference file if it exists.\r\n\r\nkey\r\ndefaultValue\r\n";
		}
	}
}
