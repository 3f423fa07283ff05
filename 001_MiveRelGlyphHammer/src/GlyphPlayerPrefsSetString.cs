/*
 * Writes a string preference when the node runs. Execute copies the key and the value from their
 * sockets only when each socket is active. It then calls PlayerPrefs.SetString with the resulting
 * fields and continues through the base class.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(System.String), typeof(System.String) })]
	[GlyphNodeAttribute("PlayerPrefs/SetString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetString (key, value)")]
	public class GlyphPlayerPrefsSetString : GlyphOp {
		public System.String local_key;
		[GlyphDataSocketAttribute(typeof(System.String), true, "key", "local_key", false, true, false)]
		public GlyphDataSocket keySocket;
		public System.String local_value;
		[GlyphDataSocketAttribute(typeof(System.String), true, "value", "local_value", false, true, false)]
		public GlyphDataSocket valueSocket;
		
		public override GlyphExecutionPlug[] Execute( System.Object addl = null ) {
			if( keySocket.isItemActive )
				local_key = keySocket.GetData<System.String>();
			if( valueSocket.isItemActive )
				local_value = valueSocket.GetData<System.String>();
			// The write happens even when both sockets are unconnected, using the held fields, and
			// it stays in memory until preferences are saved.
			PlayerPrefs.SetString (local_key, local_value);
			return base.Execute(addl);
		}
		
		public override string GetTooltip () {
			return "Void PlayerPrefs.SetString(String key, String value)\r\n\r\nSets the value of the preference identified by key.\r\n\r\nkey\r\nvalue\r\n";
		}
	}
}
