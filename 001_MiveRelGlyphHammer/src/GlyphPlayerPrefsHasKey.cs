/*
 * Tests whether a preference key exists and publishes the Boolean on a data plug. Execute
 * refreshes the key from its socket when that socket is active, caches the result of
 * PlayerPrefs.HasKey in retValue and continues through the base class. The plug therefore reports
 * the state at the time of the last Execute, not at the time it is read.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(System.String) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(System.Boolean) })]
	[GlyphNodeAttribute("PlayerPrefs/HasKey", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HasKey (key)")]
	public class GlyphPlayerPrefsHasKey : GlyphOp {
		public System.String local_key;
		[GlyphDataSocketAttribute(typeof(System.String), true, "key", "local_key", false, true, false)]
		public GlyphDataSocket keySocket;
		public System.Boolean retValue;
		[GlyphDataPlugAttribute(typeof(System.Boolean), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		
		public override GlyphExecutionPlug[] Execute( System.Object addl = null ) {
			if( keySocket.isItemActive )
				local_key = keySocket.GetData<System.String>();
			retValue = PlayerPrefs.HasKey(local_key);
			return base.Execute(addl);
		}
		
		// Boxes the cached Boolean. The plug attribute finds this method by its name string.
		public object ResultGetData( ) {
			return retValue;
		}
		
		public override string GetTooltip () {
			return "Bool PlayerPrefs.HasKey(String key)\r\n\r\nReturns true if key exists in the preferences.\r\n\r\nkey\r\n";
		}
	}
}
