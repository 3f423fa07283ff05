/*
 * Writes an integer preference when the node runs. Execute refreshes the key and the value from
 * any active sockets, keeping the held fields for inactive ones. It then calls PlayerPrefs.SetInt
 * and continues through the base class.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(System.String), typeof(System.Int32) })]
	[GlyphNodeAttribute("PlayerPrefs/SetInt", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetInt (key, value)")]
	public class GlyphPlayerPrefsSetInt : GlyphOp {
		public System.String local_key;
		[GlyphDataSocketAttribute(typeof(System.String), true, "key", "local_key", false, true, false)]
		public GlyphDataSocket keySocket;
		public System.Int32 local_value;
		[GlyphDataSocketAttribute(typeof(System.Int32), true, "value", "local_value", false, true, false)]
		public GlyphDataSocket valueSocket;
		
		public override GlyphExecutionPlug[] Execute( System.Object addl = null ) {
			if( keySocket.isItemActive )
				local_key = keySocket.GetData<System.String>();
			if( valueSocket.isItemActive )
				local_value = valueSocket.GetData<System.Int32>();
			// Inactive sockets are skipped rather than rejected, so this line still writes when
			// nothing is connected, using whatever key and value the fields hold.
			PlayerPrefs.SetInt (local_key, local_value);
			return base.Execute(addl);
		}
		
		public override string GetTooltip () {
			return "Void PlayerPrefs.SetInt(String key, Int value)\r\n\r\nSets the value of the preference identified by key.\r\n\r\nkey\r\nvalue\r\n";
		}
	}
}
