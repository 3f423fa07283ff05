/*
 * Exposes FontData's alignByGeometry and alignment properties as pairs of graph nodes, one that
 * reads each property and one that writes it. Read nodes extend GlyphNoOp and supply the value
 * through a data plug whose attribute names the getter method by string. The getter checks and
 * reads the FontData socket on every call and returns the property boxed as System.Object. Write
 * nodes extend GlyphOp; their Execute reads the target, takes the new value from its socket only
 * when that socket is active, assigns it, then returns base.Execute.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	
	using UnityEngine;
	using UnityEngine.UI;
	using FontData = UnityEngine.UI.FontData;
	#region Consists of (Get)
	[GlyphNode("UI/FontData/AlignByGeometry", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AlignByGeometry_Get")]
	[GlyphSupportsPlug(typeof(FontData))]
	[GlyphSupportsSocket(typeof(bool))]
	public class GlyphFontDataAlignByGeometry_Get : GlyphNoOp { 

		public FontData _refTarget;
		[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// The second argument names alignByGeometry_GetData by string, tying this plug to the
		/// method below, so a rename has to be made in both places.
		/// </summary>
		[GlyphDataPlug(typeof(Boolean), "alignByGeometry_GetData", true, "alignByGeometry", false, false)]
		public GlyphDataPlug alignByGeometryPlug;
		
		/// <summary>
		/// Re-reads the socket on every call instead of using the cached field, so each pull sees
		/// the FontData connected at that moment; an inactive socket throws rather than returning a
		/// default.
		/// </summary>
		public System.Object alignByGeometry_GetData()
		{ 			if (! _refTargetSocket.isItemActive) 
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket); 
			} 
			this._refTarget = _refTargetSocket.GetData<FontData>();
			
			return _refTarget.alignByGeometry;
		}
		
		public override String GetTooltip() { 
			return @"alignByGeometry

Use the extents of glyph geometry to perform horizontal alignment rather than glyph metrics.

";
		}
	}
	
	#endregion


	#region Consists of (Set)
	/// <summary>
	/// Uses the same node path as the read node; only functionSignature and the base class tell the
	/// two apart.
	/// </summary>
	[GlyphNode("UI/FontData/AlignByGeometry", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AlignByGeometry_Set")]
	[GlyphSupportsPlug(typeof(FontData), typeof(bool))]
	public class GlyphFontDataAlignByGeometry : GlyphOp { 

		public FontData _refTarget;
		[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// The fallback value: when alignByGeometrySocket is inactive, the assignment writes this
		/// field as it stands, false until something sets it.
		/// </summary>
		public bool local_alignByGeometry;
		/// <summary>
		/// The fourth argument names local_alignByGeometry, linking this socket to the fallback
		/// field by string.
		/// </summary>
		[GlyphDataSocket(typeof(bool), true, "alignByGeometry", "local_alignByGeometry", false, true, false)]
		public GlyphDataSocket alignByGeometrySocket;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) { 
			if (! _refTargetSocket.isItemActive) 
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket); 
			} 
			this._refTarget = _refTargetSocket.GetData<FontData>();
			
			if (alignByGeometrySocket.isItemActive) 
			{
				local_alignByGeometry = alignByGeometrySocket.GetData<bool>();
			}
			
			// Assigns even when the socket was inactive, so every run that passes the target check
			// writes a value.
			_refTarget.alignByGeometry = local_alignByGeometry;
			
			return base.Execute(addl);
		}
		
		public override String GetTooltip() { 
			return @"alignByGeometry

Use the extents of glyph geometry to perform horizontal alignment rather than glyph metrics.

";
		}
	}
	
	#endregion


	#region Consists of (Get)
	[GlyphNode("UI/FontData/Alignment", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Alignment_Get")]
	[GlyphSupportsPlug(typeof(FontData))]
	[GlyphSupportsSocket(typeof(TextAnchor))]
	public class GlyphFontDataAlignment_Get : GlyphNoOp { 

		public FontData _refTarget;
		[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Declared as TextAnchor; the getter returns the enum boxed as System.Object.
		/// </summary>
		[GlyphDataPlug(typeof(TextAnchor), "alignment_GetData", true, "alignment", false, false)]
		public GlyphDataPlug alignmentPlug;
		
		public System.Object alignment_GetData()
		{ 			if (! _refTargetSocket.isItemActive) 
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket); 
			} 
			this._refTarget = _refTargetSocket.GetData<FontData>();
			
			return _refTarget.alignment;
		}
		
		public override String GetTooltip() { 
			return @"alignment

How is the text aligned.

";
		}
	}
	
	#endregion


	#region Consists of (Set)
	[GlyphNode("UI/FontData/Alignment", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Alignment_Set")]
	[GlyphSupportsPlug(typeof(FontData), typeof(TextAnchor))]
	public class GlyphFontDataAlignment : GlyphOp { 

		public FontData _refTarget;
		[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Same fallback rule as local_alignByGeometry: default(TextAnchor) until a value is read
		/// from the socket or set directly.
		/// </summary>
		public TextAnchor local_alignment;
		[GlyphDataSocket(typeof(TextAnchor), true, "alignment", "local_alignment", false, true, false)]
		public GlyphDataSocket alignmentSocket;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) { 
			if (! _refTargetSocket.isItemActive) 
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket); 
			} 
			this._refTarget = _refTargetSocket.GetData<FontData>();
			
			if (alignmentSocket.isItemActive) 
			{
				local_alignment = alignmentSocket.GetData<TextAnchor>();
			}
			
			// Writes the stored fallback when no value arrived, so an unconnected value socket
			// still changes the target's alignment.
			_refTarget.alignment = local_alignment;
			
			return base.Execute(addl);
		}
		
		public override String GetTooltip() { 
			return @"alignment

How is the text aligned.

";
		}
	}
	
	#endregion
}
