/*
 * Builds a graph node that sets the system cursor from three inputs. On execution, each socket
 * that reports an active item overwrites its matching local field. Cursor.SetCursor is then called
 * with the three locals, and the base Execute result is returned.
 */
using System;
using System.Linq;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Texture2D), typeof(Vector2), typeof(CursorMode))]
	[GlyphNode("Cursor/SetCursor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="SetCursor (texture, hotspot, cursorMode)")]
	public class GlyphCursorSetCursor : GlyphOp
	{
		/// <summary>
		/// Stays null unless the texture socket supplies a value, and Unity then shows the default
		/// cursor.
		/// </summary>
		public UnityEngine.Texture2D local_texture;
		[GlyphDataSocket(typeof(Texture2D), true, "texture") ]
		public GlyphDataSocket textureSocket;
		public UnityEngine.Vector2 local_hotspot;
		[GlyphDataSocket(typeof(Vector2), true, "hotspot", "local_hotspot") ]
		public GlyphDataSocket hotspotSocket;
		public UnityEngine.CursorMode local_cursorMode;
		[GlyphDataSocket(typeof(CursorMode), true, "cursorMode", "local_cursorMode") ]
		public GlyphDataSocket cursorModeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// An inactive socket leaves its local untouched, so a value from an earlier run is
			// reused. A hotspot that was never set stays Vector2.zero, the top-left corner.
			if(textureSocket.isItemActive) {
				local_texture = textureSocket.GetData<Texture2D>();
			}
			if(hotspotSocket.isItemActive) {
				local_hotspot = hotspotSocket.GetData<Vector2>();
			}
			if(cursorModeSocket.isItemActive) {
				local_cursorMode = cursorModeSocket.GetData<CursorMode>();
			}
			// All three arguments are read from the locals, never directly from the sockets.
			Cursor.SetCursor(local_texture, local_hotspot, local_cursorMode);

			return base.Execute(addl);
		}

        public override string GetTooltip()
        {
        	return "Void Cursor.SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode)\r\n\r\nSpecify a custom cursor that you wish to use as a cursor.\r\n\r\ntextureThe texture to use for the cursor or null to set the default cursor. Note that a texture needs to be imported with \"Read/Write enabled\" in the texture importer (or using the \"Cursor\" defaults), in order to be used as a cursor.\r\nhotspotThe offset from the top left of the texture to use as the target point (must be within the bounds of the cursor).\r\ncursorModeAllow this cursor to render as a hardware cursor on supported platforms, or force software cursor.\r\n";
        }
	}
}
