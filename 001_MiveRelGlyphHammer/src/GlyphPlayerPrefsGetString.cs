/*
 * Reads a string preference with a fallback string and publishes it on a data plug. Execute takes
 * the key and the fallback from their sockets only when each socket is active, and otherwise
 * reuses the fields it already holds. It then caches the result of PlayerPrefs.GetString in
 * retValue before continuing through the base class. ResultGetData returns that cache.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(System.String), typeof(System.String) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(System.String) })]
	[GlyphNodeAttribute("PlayerPrefs/GetString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetString (key, defaultValue)")]
	public class GlyphPlayerPrefsGetString : GlyphOp {
		public System.String local_key;
		[GlyphDataSocketAttribute(typeof(System.String), true, "key", "local_key", false, true, false)]
		public GlyphDataSocket keySocket;
		public System.String local_defaultValue;
		[GlyphDataSocketAttribute(typeof(System.String), true, "defaultValue", "local_defaultValue", false, true, false)]
		public GlyphDataSocket defaultValueSocket;
		public System.String retValue;
		[GlyphDataPlugAttribute(typeof(System.String), "ResultGetData", true, "String", false, false)]
		public GlyphDataPlug result;
		
		public override GlyphExecutionPlug[] Execute( System.Object addl = null ) {
			if( keySocket.isItemActive )
				local_key = keySocket.GetData<System.String>();
			// Example: if the key "color" is absent and the defaultValue socket supplies "red",
			// retValue becomes "red". If the key stores "blue", retValue becomes "blue" and the
			// fallback is ignored.
			if( defaultValueSocket.isItemActive )
				local_defaultValue = defaultValueSocket.GetData<System.String>();
			retValue = PlayerPrefs.GetString (local_key, local_defaultValue);
			return base.Execute(addl);
		}
		
		public object ResultGetData( ) {
			return retValue;
		}
		
		public override string GetTooltip () {
			return "String PlayerPrefs.GetString(String key, String defaultValue)\r\n\r\nReturns the value corresponding to key in the preference file if it exists.\r\n\r\nkey\r\ndefaultValue\r\n";
		}
	}
}
