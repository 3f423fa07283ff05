using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Base for items that actually live inside the node and have an id and assosiated node(bootstrap)
	/// </summary>
	public abstract class GlyphNodeItem : GlyphGraphItem 
	{
		private GlyphNode _node;

		/// <summary>
		/// The GlyphNode that owns this item.
		/// </summary>
		/// <value>The node.</value>
		public GlyphNode node {
			get{ 
				return _node;
			} 
			set{ 
				_node = value;
			} 
		}

		/// <summary>
		/// Returns the item's zoomed coordinates
		/// </summary>
		/// <value>The zoom rect.</value>
		public override Rect zoomRect{ 
			get{
				// Node items are placed relative to their owning node, so only zoom applies, not
				// graph scroll.
				return new Rect(_rect.position * graph.zoom, _rect.size * graph.zoom);
			} 
		}


		/// <summary>
		/// Returns the item's zoomed position
		/// </summary>
		/// <value>The zoom rect.</value>
		public override Vector2 zoomPos{ 
			get{
				// Only the getter is overridden here. The zoomPos setter inherited from the base
				// class still subtracts graph scroll.
				return _rect.position * graph.zoom;
			}
		}

	}

}
