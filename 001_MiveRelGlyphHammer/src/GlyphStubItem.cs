/*
 * Base layout record for stub graph items: a name, an item rectangle, a label rectangle and a
 * colour, each in a private serialized field. The position and size properties read and write
 * parts of those rectangles, so setting itemPosition moves the item without changing its size.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	public class GlyphStubItem
	{
		[SerializeField] private string _name;
		[SerializeField] private Rect _rect;
		[SerializeField] private Rect _labelRect;
		/// <summary>
		/// Items start magenta until a colour is assigned.
		/// </summary>
		[SerializeField] private Color _itemColor = new Color( 1.0f, 0, 1.0f );
		
		public virtual string 	name 	{ get { return _name; } 	set { _name = value; } }
		public Rect				itemRect 	{ get { return _rect; } 	set { _rect = value; } }
		public Vector2			itemPosition{ get { return _rect.position; } set { _rect.position = value; } }
		public Vector2			itemSize 	{ get { return _rect.size; } 	set { _rect.size = value; } }
		public Rect 			labelRect	{ get { return _labelRect; } 	set { _labelRect = value; } }
		public Vector2			labelPosition{ get { return _labelRect.position; } 	set { _labelRect.position = value; } }
		public Vector2			labelSize 	{ get { return _labelRect.size; } 	set { _labelRect.size = value; } }
		public Color			itemColor	{ get { return _itemColor; } 	set { _itemColor = value; } }
	}
}
