/*
 * Node that finds the point of an incoming Bounds nearest to a given point. Execute stores the
 * answer in retValue, and ResultGetData hands it to the Vector3 plug, so the plug shows the result
 * of the last run.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphNode(  "Bounds/ClosestPoint", functionSignature="ClosestPoint (point)") ]
[GlyphSupportsPlug(
    typeof(Bounds),
    typeof(Vector3)
 )]
[GlyphSupportsSocket(
typeof(Vector3)
)]
public class GlyphBoundsClosestPoint : GlyphOp
{
	public Bounds _refTarget;
	
	[GlyphDataSocket(typeof(Bounds), true, label="Bounds", hasPriority = true ) ]
	public GlyphDataSocket _refTargetSocket;
	
	public Vector3 local_point;
	

	[GlyphDataSocket(typeof(Vector3), true, label="point", param="local_point")]
	public GlyphDataSocket pointSocket;

	public Vector3 retValue;

	[GlyphDataPlug( typeof(Vector3), "ResultGetData", label="Vector3" )]
	public GlyphDataPlug result;

	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
		if( ! _refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException( _refTargetSocket);
		}
		_refTarget = _refTargetSocket.GetData<Bounds>();


		// An inactive point socket leaves local_point at the value it already holds.
		if( pointSocket.isItemActive ) 
		{
			local_point = pointSocket.GetData<Vector3>();
		}

		// Each axis is clamped into the box: min (0,0,0), max (1,1,1) and point (2,0.5,-1) give
		// (1,0.5,0). A point inside the box comes back unchanged.
		retValue = _refTarget.ClosestPoint( local_point );

		return base.Execute( addl );
	}
	public object ResultGetData()
	{
		return retValue;
	}

	public override string GetTooltip()
	{
		return 
		"Vector3 Bounds.ClosestPoint(Vector3 point)" + "\r\n" +
		"\r\n" +
		"The closest point on the bounding box." +  "\r\n" +
		"\r\n" +
		"point" + "Arbitrary point."  +  "\r\n" +
		"The point on the bounding box or inside the bounding box." +  "\r\n"
		;
	}
	

}
}
