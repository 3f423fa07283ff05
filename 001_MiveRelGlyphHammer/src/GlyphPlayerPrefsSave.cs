/*
 * Flushes every modified preference to disk when the node runs, then continues the execution flow
 * through the base class. The node has no data sockets or plugs.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphNodeAttribute("PlayerPrefs/Save", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Save ()")]
	public class GlyphPlayerPrefsSave : GlyphOp {
		public override GlyphExecutionPlug[] Execute( System.Object addl = null ) {
			
			PlayerPrefs.Save();
			
			return base.Execute(addl);
		}
		
		public override string GetTooltip () {
			return "Void PlayerPrefs.Save()\r\n\r\nWrites all modified preferences to disk.\r\n\r\n";
		}
	}
}
