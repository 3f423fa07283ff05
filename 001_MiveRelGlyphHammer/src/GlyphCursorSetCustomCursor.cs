/*
 * Sets a custom cursor by resource id through UnityEngine.WSA.Cursor, the Windows Store app cursor
 * API. Execute copies the id from its socket when that socket is active, calls SetCustomCursor
 * with local_id and returns the base Execute result.
 */
using System;
using System.Linq;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UInt32))]
	[GlyphNode("Cursor/SetCustomCursor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetCustomCursor (id)")]
    public class GlyphCursorSetCustomCursor : GlyphOp
    {
    	public System.UInt32 local_id;
    	[GlyphDataSocket(typeof(UInt32), true, "id", "local_id") ]
    	public GlyphDataSocket idSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
        	// An inactive socket keeps the previous id, or zero if none was ever set.
        	if(idSocket.isItemActive) {
        		local_id = idSocket.GetData<System.UInt32>();
        	}
        	UnityEngine.WSA.Cursor.SetCustomCursor(local_id);

        	return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Cursor.SetCustomCursor(UInt32 id)\r\n\r\nSet a custom cursor.\r\n\r\nidThe cursor resource id.\r\n";
        }
    }
}
