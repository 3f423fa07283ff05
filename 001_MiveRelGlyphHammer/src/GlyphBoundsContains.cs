/*
 * Node that tests whether a point lies inside an incoming Bounds. Execute saves the answer in
 * retValue, and the Boolean plug reads it back through ResultGetData. A read before any run gives
 * false.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphNode(  "Bounds/Contains", functionSignature="Contains (point)") ]
[GlyphSupportsPlug(
    typeof(Bounds),
    typeof(Vector3)
 )]
[GlyphSupportsSocket(
typeof(bool)
)]
public class GlyphBoundsContains : GlyphOp
{
	public Bounds _refTarget;
	
	[GlyphDataSocket(typeof(Bounds), true, label="Bounds", hasPriority = true ) ]
	public GlyphDataSocket _refTargetSocket;
	
	public Vector3 local_point;
	

	[GlyphDataSocket(typeof(Vector3), true, label="point", param="local_point")]
	public GlyphDataSocket pointSocket;

	public bool retValue;

	[GlyphDataPlug( typeof(bool), "ResultGetData", label="Boolean" )]
	public GlyphDataPlug result;

	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
		if( ! _refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException( _refTargetSocket);
		}
		_refTarget = _refTargetSocket.GetData<Bounds>();


		// If the point socket is inactive, the value already in local_point is tested.
		if( pointSocket.isItemActive ) 
		{
			local_point = pointSocket.GetData<Vector3>();
		}

		// With center (0,0,0) and extents (1,1,1), point (0.5,0,0) gives true and (2,0,0) gives
		// false.
		retValue = _refTarget.Contains( local_point );

		return base.Execute( addl );
	}
	public object ResultGetData()
	{
		return retValue;
	}

	public override string GetTooltip()
	{
		return 
		"Bool Bounds.Contains(Vector3 point)" + "\r\n" +
		"\r\n" +
		"Is point contained in the bounding box?" +  "\r\n" +
		"\r\n" +
		"point" + "\r\n"
		;
	}
	

}
}
