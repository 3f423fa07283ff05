/*
 * Declares what an item drawn on a GlyphGraph exposes: visibility and activity flags, a colour,
 * and its rect, position, center, size and edges. Each of these comes in a plain and a Local form,
 * and the label has a matching set.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	public interface IGlyphVisualItem
	{
		
		GlyphGraph Graph { get; set; }

		bool ShowItem { get; set; }
		bool ShowItemLabel { get; set; }

		bool isItemActive { get; set; }

		Color ItemColor { get; set; }
		
		/// <summary>
		/// The rect, position, size and edge properties describe overlapping geometry. The
		/// interface itself does not link them, so each implementer decides how setting one changes
		/// the others.
		/// </summary>
		Rect ItemRect { get; set; }
		Rect ItemLocalRect { get; set; }

		Vector2 ItemPosition { get; set; }
		Vector2 ItemLocalPosition { get; set; }

		Vector2 ItemCenter { get; set; }
		Vector2 ItemLocalCenter { get; set; }

		float ItemX { get; set; }
		float ItemY { get; set; }

		float ItemLocalX { get; set; }
		float ItemLocalY { get; set; }

		Vector2 ItemSize { get; set; }
		Vector2 ItemLocalSize { get; set; }

		float ItemWidth { get; set; }
		float ItemHeight { get; set; }

		float ItemLocalWidth { get; set; }
		float ItemLocalHeight { get; set; }

		Rect ItemLabelRect { get; set; }
		Rect ItemLabelLocalRect { get; set; }

		Vector2 ItemLabelPosition { get; set; }
		Vector2 ItemLabelLocalPosition { get; set; }

		float ItemLabelX { get; set; }
		float ItemLabelY { get; set; }

		float ItemLabelLocalX { get; set; }
		float ItemLabelLocalY { get; set; }

		Vector2 ItemLabelSize { get; set; }
		Vector2 ItemLabelLocalSize { get; set; }

		float ItemLabelWidth { get; set; }
		float ItemLabelHeight { get; set; }
		
		float ItemLabelLocalWidth { get; set; }
		float ItemLabelLocalHeight { get; set; }

		float ItemLeft { get; set; }
		float ItemLocalLeft { get; set; }

		float ItemTop { get; set; }
		float ItemLocalTop { get; set; }

		float ItemRight { get; set; }
		float ItemLocalRight { get; set; }

		float ItemBottom { get; set; }
		float ItemLocalBottom { get; set; }

	}
}
