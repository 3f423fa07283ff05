/*
 * Node that writes Cursor.visible. The socket's bool, when active, replaces local_visible, which
 * is then assigned, and the base Execute result is returned.
 */
using System;
using System.Linq;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// visible
	/// </summary>
	[GlyphSupportsPlug(typeof(bool))]
	[GlyphNode("Cursor/Visible", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="Visible_Set")]
	public class GlyphCursorVisible : GlyphOp
	{
		public bool local_visible;
		[GlyphDataSocket(typeof(bool), true, "visible", "local_visible") ]
		public GlyphDataSocket visibleSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
        	// If the socket never supplies a value, local_visible keeps its default of false, so
        	// running the node hides the cursor.
        	if(visibleSocket.isItemActive) {
        		local_visible = visibleSocket.GetData<bool>();
        	}
        	Cursor.visible = local_visible;

        	return base.Execute(addl);
        }

        public override string GetTooltip()
        {
        	return "visible\r\n\r\nDetermines whether the hardware pointer is visible or not.\r\n\r\n";
        }
	}
}
