/*
 * Writes a float preference when the node runs. Execute refreshes the key and the value from their
 * sockets when each is active, and otherwise reuses the fields it already holds. It then calls
 * PlayerPrefs.SetFloat and continues through the base class, exposing nothing as output.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(System.String), typeof(System.Single) })]
	[GlyphNodeAttribute("PlayerPrefs/SetFloat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetFloat (key, value)")]
	public class GlyphPlayerPrefsSetFloat : GlyphOp {
		public System.String local_key;
		[GlyphDataSocketAttribute(typeof(System.String), true, "key", "local_key", false, true, false)]
		public GlyphDataSocket keySocket;
		public System.Single local_value;
		[GlyphDataSocketAttribute(typeof(System.Single), true, "value", "local_value", false, true, false)]
		public GlyphDataSocket valueSocket;
		
		public override GlyphExecutionPlug[] Execute( System.Object addl = null ) {
			if( keySocket.isItemActive )
				local_key = keySocket.GetData<System.String>();
			if( valueSocket.isItemActive )
				local_value = valueSocket.GetData<System.Single>();
			// The write stays in memory until a Save node or Unity itself flushes preferences, so
			// a crash before then can lose it.
			PlayerPrefs.SetFloat (local_key, local_value);
			return base.Execute(addl);
		}
		
		public override string GetTooltip () {
			return "Void PlayerPrefs.SetFloat(String key, Float value)\r\n\r\nSets the value of the preference identified by key.\r\n\r\nkey\r\nvalue\r\n";
		}
	}
}
