using UnityEngine;
using UnityEngine.Events;
using System;


namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// An Abstract base class for all non-visible items in the graph
	/// </summary>
	public abstract class Glyph
	{
		private string _name;
		protected int _id;

		private bool _showItem = true;
		private bool _hasError;
		private bool _hasWarning;

		private bool _showLabel;
		private bool _isItemActive;


		public Glyph ()
		{
			// give ourselves a unique id
			_id = Guid.NewGuid ().GetHashCode ();
		}


		public virtual string name{ 
			get{ 
				return _name;
			} 
			set{ 
				_name = value;
			}
		}

		public int id{ 
			get{ 
				return _id;
			}
			set{
				_id = value;
			}
		}

		#region Quick Access

		/// <summary>
		/// Quick way of casting from objects with glyph as the base.
		/// Example:
		/// CustomGlyphItem item = someGlyphClassref.As<CustomGlyphItem>()
		/// This eliminates a lot of type checking and makes for less verbose code(for short classes)
		/// </summary>
		public T As<T>() where T : Glyph
		{
			// Casting through object lets any Glyph subtype compile here. A glyph that is not a T
			// throws InvalidCastException instead of returning null.
			return (T)(object)this;
		}


		/// <summary>
		/// Determine if the glyph is the same type as the generic parameter
		/// </summary>
		public bool Is<T>()
		{
			// True for the exact type or any subclass. For an interface T, IsSubclassOf is false,
			// so this is true only when T is the runtime type itself.
			return this.GetType() == typeof(T) || this.GetType().IsSubclassOf(typeof(T));
		}

		/// <summary>
		/// Determine if the glyph is a subclass of the generic parameter
		/// </summary>
		public bool IsSubclassOf<T>()
		{
			return this.GetType().IsSubclassOf(typeof(T));
		}

		#endregion



		/// <summary>
		/// Error and warning are mutually exclusive: setting one to true clears the other. Setting
		/// one to false leaves the other unchanged, so the two setters never recurse into each
		/// other.
		/// </summary>
		public virtual bool hasError {
			get{
				return _hasError;
			}
			set{
				_hasError = value;
				if (_hasError) {
					hasWarning = false;
				}
			}
		}

		public virtual bool hasWarning{
			get{
				return _hasWarning;
			}
			set{
				_hasWarning = value;
				if (_hasWarning) {
					hasError = false;
				}
			}
		}

		public bool showItem {
			get{
				return _showItem;
			}
			set{
				_showItem = value;
			}
		}

		public bool showLabel{
			get{
				return _showLabel;
			}
			set{
				_showLabel = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="MiveRel.LanviVik.Glyph"/> is item active.
		/// This is distinct from IsActive and is indicated if its function was called at least once
		/// </summary>
		/// <value><c>true</c> if is item active; otherwise, <c>false</c>.</value>
		public virtual bool isItemActive{
			get{
				return _isItemActive;
			}
			set{
				_isItemActive = value;
			}
		}
	}
}
