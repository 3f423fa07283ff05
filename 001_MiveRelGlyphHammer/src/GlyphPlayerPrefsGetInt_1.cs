/*
 * Reads an integer preference with no caller-supplied fallback. Execute refreshes the key from its
 * socket when that socket is active, stores the result of PlayerPrefs.GetInt in retValue and
 * passes control to the base class. ResultGetData exposes that stored value.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(System.String) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(System.Int32) })]
	[GlyphNodeAttribute("PlayerPrefs/GetInt", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetInt (key)")]
	public class GlyphPlayerPrefsGetInt_1 : GlyphOp {
		public System.String local_key;
		[GlyphDataSocketAttribute(typeof(System.String), true, "key", "local_key", false, true, false)]
		public GlyphDataSocket keySocket;
		public System.Int32 retValue;
		[GlyphDataPlugAttribute(typeof(System.Int32), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;
		
		public override GlyphExecutionPlug[] Execute( System.Object addl = null ) {
			if( keySocket.isItemActive )
				local_key = keySocket.GetData<System.String>();
			// Without a default argument, PlayerPrefs.GetInt yields 0 for a missing key, so a
			// missing key cannot be told apart from a stored 0. Pair this node with HasKey if that
			// difference matters.
			retValue = PlayerPrefs.GetInt(local_key);
			return base.Execute(addl);
		}
		
		public object ResultGetData( ) {
			return retValue;
		}
		
		public override string GetTooltip () {
			return "Int PlayerPrefs.GetInt(String key)\r\n\r\nReturns the value corresponding to key in the preference file if it exists.\r\n\r\nkey\r\ndefaultValue\r\n";
		}
	}
}
