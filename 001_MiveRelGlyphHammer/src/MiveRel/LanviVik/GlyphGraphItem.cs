/*
 * Gives graph items a layout rectangle, a label rectangle and a color, and maps them into screen
 * space using the owning graph's scroll offset and zoom. The plain item and label accessors read
 * and write single components of the two Rect fields. The zoom properties read graph.scroll,
 * graph.zoom and graph.inverseZoom, so graph must be assigned before any of them is used.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Base for items that actually live inside the graph and have an id and assosiated parent(graph)
	/// </summary>
	public abstract class GlyphGraphItem : Glyph 
	{
		/// <summary>
		/// Owning graph; stays null until assigned, and every zoom property dereferences it.
		/// </summary>
		GlyphGraph _graph;


		[SerializeField] protected Rect _rect;
		[SerializeField] Rect _labelRect;
        [SerializeField] Color _itemColor = Color.white;


		public GlyphGraph graph{ 
			get{ 
				return _graph;
			} 
			set{ 
				_graph = value;
			}
		}

		public Rect itemRect {
			get{
				return _rect;
			}
			set{
				_rect = value;
			}
		}

		public float itemX{
			get{ 
				return _rect.x;
			}
			set{
				// Writing one component works because _rect is a field: Rect is a struct, so this
				// changes the stored value in place.
				_rect.x = value;
			}
		}
		public float itemY{
			get{ 
				return _rect.y;
			}
			set{
				_rect.y = value;
			}
		}
		public float itemWidth{
			get{ 
				return _rect.width;
			}
			set{
				_rect.width = value;
			}
		}
		public float itemHeight{
			get{ 
				return _rect.height;
			}
			set{
				_rect.height = value;
			}
		}
		public Vector2 itemPosition{
			get{ 
				return _rect.position;
			}
			set{
				_rect.position = value;
			}
		}
		public Vector2 itemSize{
			get{ 
				return _rect.size;
			}
			set{
				_rect.size = value;
			}
		}
		/// <summary>
		/// Returns the item's zoomed coordinates
		/// </summary>
		/// <value>The zoom rect.</value>
		public virtual Rect zoomRect{ 
			get{
				// Scroll is added before scaling: position (10,20), scroll (5,0), zoom 2 and size
				// (100,50) give a rect at (30,40) sized (200,100).
				return new Rect((_rect.position + graph.scroll) * graph.zoom, _rect.size * graph.zoom);
			} 
		}

		/// <summary>
		/// Returns the item's zoomed position
		/// </summary>
		/// <value>The zoom rect.</value>
		public virtual Vector2 zoomPos{ 
			get{
				return (_rect.position + graph.scroll) * graph.zoom;
			} 
			set{
				// Reverses the getter when inverseZoom is 1/zoom: setting (30,40) with inverseZoom
				// 0.5 and scroll (5,0) stores (10,20).
				_rect.position = value * graph.inverseZoom - graph.scroll;
			}
		}

		public Vector2 zoomSize{ 
			get{
				return _rect.size * graph.zoom;
			} 
		}

		public Rect labelRect {
			get{
				return _labelRect;
			}
			set{
				_labelRect = value;
			}
		}

		public float labelX{
			get{ 
				return _labelRect.x;
			}
			set{
				_labelRect.x = value;
			}
		}
		public float labelY{
			get{ 
				return _labelRect.y;
			}
			set{
				_labelRect.y = value;
			}
		}
		public float labelWidth{
			get{ 
				return _labelRect.width;
			}
			set{
				_labelRect.width = value;
			}
		}
		public float labelHeight{
			get{ 
				return _labelRect.height;
			}
			set{
				_labelRect.height = value;
			}
		}
		public Vector2 labelPosition{
			get{ 
				return _labelRect.position;
			}
			set{
				_labelRect.position = value;
			}
		}
		public Vector2 labelSize{
			get{ 
				return _labelRect.size;
			}
			set{
				_labelRect.size = value;
			}
		}

		public Rect labelZoomRect{ 
			get{
				// Unlike zoomRect, no scroll is added, so the label rect is only scaled by zoom.
				return new Rect((_labelRect.position) * graph.zoom, _labelRect.size * graph.zoom);
			} 
		}

		/// <summary>
		/// Returns the item's zoomed position
		/// </summary>
		/// <value>The zoom rect.</value>
		public Vector2 labelZoomPos{ 
			get{
				return (_labelRect.position) * graph.zoom;
			} 
		}

		public Vector2 labelZoomSize{ 
			get{
				return _labelRect.size * graph.zoom;
			} 
		}

        public Color itemColor
        {
            get
            {
                return _itemColor;
            }
            set
            {
                _itemColor = value;
            }
        }

    }
}
