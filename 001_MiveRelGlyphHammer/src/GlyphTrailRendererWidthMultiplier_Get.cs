using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// widthMultiplier
	/// 
	/// Set an overall multiplier that is applied to the TrailRenderer.widthCurve to get the final width of the trail.
	/// 
	/// </summary>
	[GlyphNode( "TrailRenderer/WidthMultiplier", 100, 100, 0, 8, 0, 20, 0, false,false,false,true,null, functionSignature = "WidthMultiplier_Get" )]
	[GlyphSupportsPlug(typeof(TrailRenderer))]
	[GlyphSupportsSocket(typeof(float))]
	public class GlyphTrailRendererWidthMultiplier_Get : GlyphNoOp
	{
		//Static Function wrapper requires a reference to the target
		public TrailRenderer _refTarget;
		/// <summary>
		/// The target socket has priority and must be active for the plug to yield a value.
		/// </summary>
		[GlyphDataSocket( typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority=true )] public GlyphDataSocket _refTargetSocket;
	    [GlyphDataPlug( typeof(float), "widthMultiplier_GetData",  true, "widthMultiplier",  false, false )] public GlyphDataPlug widthMultiplierPlug;
		/// <summary>
		/// Returns the multiplier boxed as object, as the data plug expects.
		/// </summary>
		public object widthMultiplier_GetData()
		{
		    // An inactive target throws the invalid data exception for that socket instead of
		    // returning a default.
		    if( !_refTargetSocket.isItemActive )
		    {
		        throw new GlyphInvalidDataException(_refTargetSocket);
		    }
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
		    // The plug shows the raw multiplier, not a width. Final width is the curve value times
		    // this.
		    return _refTarget.widthMultiplier;
		}
		public override string GetTooltip()
		{
			return "widthMultiplier\r\n\r\nSet an overall multiplier that is applied to the TrailRenderer.widthCurve to get the final width of the trail.\r\n\r\n";
		}

	}
}
