/*
 * Node that assigns an AnimationCurve to a TrailRenderer's width curve when execution reaches it.
 * Execute reads the required TrailRenderer socket, may refresh the curve from its socket, writes
 * the curve to the renderer, then passes control on through the base Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// widthCurve
	/// 
	/// Set the curve describing the width of the trail at various points along its length.
	/// 
	/// </summary>
	[GlyphNode( "TrailRenderer/WidthCurve", 100, 100, 0, 8, 0, 20, 0, false,false,false,true,null, functionSignature = "WidthCurve_Set" )]
	[GlyphSupportsPlug(typeof(TrailRenderer),typeof(AnimationCurve))]
	public class GlyphTrailRendererWidthCurve : GlyphOp
	{
		//Static Function wrapper requires a reference to the target
		public TrailRenderer _refTarget;
		[GlyphDataSocket( typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority=true )] public GlyphDataSocket _refTargetSocket;
	    public AnimationCurve local_widthCurve;
		[GlyphDataSocket( typeof(AnimationCurve), true, "widthCurve", null, false, true, false )] public GlyphDataSocket widthCurveSocket;
	    public override GlyphExecutionPlug[] Execute( object addl = null )
	    {
		    if( !_refTargetSocket.isItemActive )
		    {
		        throw new GlyphInvalidDataException(_refTargetSocket);
		    }
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
            // An inactive curve socket is not an error. The field keeps whatever curve it last
            // held, and that curve is written to the renderer again.
            if( widthCurveSocket.isItemActive )
            {
                local_widthCurve = widthCurveSocket.GetData<AnimationCurve>();
            }
			_refTarget.widthCurve = local_widthCurve;
		    return base.Execute(addl);
	    }
		public override string GetTooltip()
		{
			return "widthCurve\r\n\r\nSet the curve describing the width of the trail at various points along its length.\r\n\r\n";
		}

	}
}
