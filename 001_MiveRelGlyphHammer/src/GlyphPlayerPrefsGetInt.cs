/*
 * Reads an integer preference with a fallback and publishes it on a data plug. Execute refreshes
 * the key and the fallback from whichever sockets are active, calls PlayerPrefs.GetInt, caches the
 * answer in retValue and then hands control to the base class. ResultGetData returns that cached
 * answer to downstream nodes.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(System.String), typeof(System.Int32) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(System.Int32) })]
	[GlyphNodeAttribute("PlayerPrefs/GetInt", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetInt (key, defaultValue)")]
	public class GlyphPlayerPrefsGetInt : GlyphOp {
		public System.String local_key;
		[GlyphDataSocketAttribute(typeof(System.String), true, "key", "local_key", false, true, false)]
		public GlyphDataSocket keySocket;
		public System.Int32 local_defaultValue;
		[GlyphDataSocketAttribute(typeof(System.Int32), true, "defaultValue", "local_defaultValue", false, true, false)]
		public GlyphDataSocket defaultValueSocket;
		public System.Int32 retValue;
		[GlyphDataPlugAttribute(typeof(System.Int32), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;
		
		public override GlyphExecutionPlug[] Execute( System.Object addl = null ) {
			// An inactive socket leaves local_key untouched, so the key held before is reused
			// rather than cleared.
			if( keySocket.isItemActive )
				local_key = keySocket.GetData<System.String>();
			if( defaultValueSocket.isItemActive )
				local_defaultValue = defaultValueSocket.GetData<System.Int32>();
			retValue = PlayerPrefs.GetInt (local_key, local_defaultValue);
			return base.Execute(addl);
		}
		
		// The plug attribute names this method by the string "ResultGetData", so renaming it means
		// updating that string too. It returns only what the last Execute stored.
		public object ResultGetData( ) {
			return retValue;
		}
		
		public override string GetTooltip () {
			return "Int PlayerPrefs.GetInt(String key, Int defaultValue)\r\n\r\nReturns the value corresponding to key in the preference file if it exists.\r\n\r\nkey\r\ndefaultValue\r\n";
		}
	}
}
