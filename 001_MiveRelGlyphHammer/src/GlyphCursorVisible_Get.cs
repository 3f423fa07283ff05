/*
 * Read-only counterpart of the Visible node, sharing its "Cursor/Visible" path but using the
 * Visible_Get signature.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// visible
	/// </summary>
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("Cursor/Visible", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="Visible_Get")]
	public class GlyphCursorVisible_Get : GlyphNoOp
	{
        /// <summary>
        /// nameof binds the plug to visible_GetData, which reads Cursor.visible on each call and
        /// returns it boxed as object.
        /// </summary>
        [GlyphDataPlug(typeof(bool), nameof(visible_GetData), true, "visible")]
		public GlyphDataPlug visiblePlug;
		public object visible_GetData()
		{
        	return (Cursor.visible);
		}

        public override string GetTooltip()
        {
        	return "visible\r\n\r\nDetermines whether the hardware pointer is visible or not.\r\n\r\n";
        }
	}
}
