/*
 * Node that sets a TrailRenderer's overall width multiplier during execution. The renderer comes
 * from a socket that must be active, and the float comes either from its socket or from the local
 * field.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// widthMultiplier
	/// 
	/// Set an overall multiplier that is applied to the TrailRenderer.widthCurve to get the final width of the trail.
	/// 
	/// </summary>
	[GlyphNode( "TrailRenderer/WidthMultiplier", 100, 100, 0, 8, 0, 20, 0, false,false,false,true,null, functionSignature = "WidthMultiplier_Set" )]
	[GlyphSupportsPlug(typeof(TrailRenderer),typeof(float))]
	public class GlyphTrailRendererWidthMultiplier : GlyphOp
	{
		//Static Function wrapper requires a reference to the target
		public TrailRenderer _refTarget;
		[GlyphDataSocket( typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority=true )] public GlyphDataSocket _refTargetSocket;
	    public float local_widthMultiplier;
		[GlyphDataSocket( typeof(float), true, "widthMultiplier", "local_widthMultiplier", false, true, false )] public GlyphDataSocket widthMultiplierSocket;
	    public override GlyphExecutionPlug[] Execute( object addl = null )
	    {
		    if( !_refTargetSocket.isItemActive )
		    {
		        throw new GlyphInvalidDataException(_refTargetSocket);
		    }
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
            // When the value socket is inactive, local_widthMultiplier keeps its last value and
            // acts as the default, and the node still writes it.
            if( widthMultiplierSocket.isItemActive )
            {
                local_widthMultiplier = widthMultiplierSocket.GetData<float>();
            }
			// The final width is this multiplier times the curve's value. For example, a curve
			// point of 0.5 with a multiplier of 2 gives a width of 1.
			_refTarget.widthMultiplier = local_widthMultiplier;
		    return base.Execute(addl);
	    }
		public override string GetTooltip()
		{
			return "widthMultiplier\r\n\r\nSet an overall multiplier that is applied to the TrailRenderer.widthCurve to get the final width of the trail.\r\n\r\n";
		}

	}
}
