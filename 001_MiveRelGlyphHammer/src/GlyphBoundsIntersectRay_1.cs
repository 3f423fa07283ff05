/*
 * Node that tests a ray against an incoming Bounds and also exposes the distance Unity reports
 * along the ray. Execute fills distanceValue and retValue in one call, and the two plug getters
 * return those fields, so both outputs always come from the same run.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphNode(  "Bounds/IntersectRay", functionSignature="IntersectRay (ray, distance)") ]
[GlyphSupportsPlug(
    typeof(Bounds),
    typeof(Ray)
 )]
[GlyphSupportsSocket(
    typeof(float),
    typeof(bool)
)]
public class GlyphBoundsIntersectRay_1 : GlyphOp
{
	public Bounds _refTarget;
	
	[GlyphDataSocket(typeof(Bounds), true, label="Bounds", hasPriority = true ) ]
	public GlyphDataSocket _refTargetSocket;
	
	public Ray local_ray;
	

	[GlyphDataSocket(typeof(Ray), true, label="ray")]
	public GlyphDataSocket raySocket;

	public float distanceValue;

	[GlyphDataPlug( typeof(float), "distanceGetData", label="distance" )]
	public GlyphDataPlug distancePlug;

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


		// If the ray socket is inactive, the ray already in local_ray is tested.
		if( raySocket.isItemActive ) 
		{
			local_ray = raySocket.GetData<Ray>();
		}

		// distanceValue is written through the out parameter on every run, hit or miss. Read it
		// together with retValue.
		retValue = _refTarget.IntersectRay( local_ray, out distanceValue );

		return base.Execute( addl );
	}
	public object distanceGetData()
	{
		return distanceValue;
	}
	public object ResultGetData()
	{
		return retValue;
	}

	public override string GetTooltip()
	{
		return 
		"Bool Bounds.IntersectRay(Ray ray, Single& distance)" + "\r\n" +
		"\r\n" +
		"Does ray intersect this bounding box?" +  "\r\n" +
		"\r\n" +
		"ray" + "\r\n" +
		"distance" + "\r\n"
		;
	}
	

}
}
