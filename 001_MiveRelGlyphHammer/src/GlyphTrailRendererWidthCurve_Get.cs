using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// widthCurve
	/// 
	/// Set the curve describing the width of the trail at various points along its length.
	/// 
	/// </summary>
	[GlyphNode( "TrailRenderer/WidthCurve", 100, 100, 0, 8, 0, 20, 0, false,false,false,true,null, functionSignature = "WidthCurve_Get" )]
	[GlyphSupportsPlug(typeof(TrailRenderer))]
	[GlyphSupportsSocket(typeof(AnimationCurve))]
	public class GlyphTrailRendererWidthCurve_Get : GlyphNoOp
	{
		//Static Function wrapper requires a reference to the target
		public TrailRenderer _refTarget;
		/// <summary>
		/// The target socket has priority and must be active, or reading the curve throws.
		/// </summary>
		[GlyphDataSocket( typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority=true )] public GlyphDataSocket _refTargetSocket;
	    [GlyphDataPlug( typeof(AnimationCurve), "widthCurve_GetData",  true, "widthCurve",  false, false )] public GlyphDataPlug widthCurvePlug;
		/// <summary>
		/// Reads the renderer fresh on every pull, so the plug always reflects the current curve
		/// rather than a cached one.
		/// </summary>
		public object widthCurve_GetData()
		{
		    // An inactive target socket fails fast with the socket named in the exception, instead
		    // of a null dereference on the renderer.
		    if( !_refTargetSocket.isItemActive )
		    {
		        throw new GlyphInvalidDataException(_refTargetSocket);
		    }
			// The fetched renderer is kept in the public field, so it stays visible after the
			// call.
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
		    return _refTarget.widthCurve;
		}
		public override string GetTooltip()
		{
			return "widthCurve\r\n\r\nSet the curve describing the width of the trail at various points along its length.\r\n\r\n";
		}

	}
}
