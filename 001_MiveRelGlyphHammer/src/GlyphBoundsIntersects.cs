/*
 * Node that checks whether a second Bounds overlaps an incoming Bounds. Execute stores the answer
 * in retValue, and ResultGetData hands it to the Boolean plug, which shows the last run's outcome.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphNode(  "Bounds/Intersects", functionSignature="Intersects (bounds)") ]
[GlyphSupportsPlug(
    typeof(Bounds),
    typeof(Bounds)
 )]
[GlyphSupportsSocket(
typeof(bool)
)]
public class GlyphBoundsIntersects : GlyphOp
{
	public Bounds _refTarget;
	
	[GlyphDataSocket(typeof(Bounds), true, label="Bounds", hasPriority = true ) ]
	public GlyphDataSocket _refTargetSocket;
	
	public Bounds local_bounds;
	

	[GlyphDataSocket(typeof(Bounds), true, label="bounds")]
	public GlyphDataSocket boundsSocket;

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


		// This socket has no param field, so local_bounds keeps its previous value when the socket
		// is inactive.
		if( boundsSocket.isItemActive ) 
		{
			local_bounds = boundsSocket.GetData<Bounds>();
		}

		// Boxes (0,0,0)-(1,1,1) and (0.5,0.5,0.5)-(2,2,2) share a region, so this gives true.
		// Moving the second to (3,3,3)-(4,4,4) gives false.
		retValue = _refTarget.Intersects( local_bounds );

		return base.Execute( addl );
	}
	public object ResultGetData()
	{
		return retValue;
	}

	public override string GetTooltip()
	{
		return 
		"Bool Bounds.Intersects(Bounds bounds)" + "\r\n" +
		"\r\n" +
		"Does another bounding box intersect with this bounding box?" +  "\r\n" +
		"\r\n" +
		"bounds" + "\r\n"
		;
	}
	

}
}
