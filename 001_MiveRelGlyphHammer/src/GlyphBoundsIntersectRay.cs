/*
 * Node that reports whether a ray meets an incoming Bounds. Execute reads the Bounds socket, which
 * must be active, and the optional ray socket. It then stores the answer in retValue for
 * ResultGetData to pass to the Boolean plug.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphNode(  "Bounds/IntersectRay", functionSignature="IntersectRay (ray)") ]
[GlyphSupportsPlug(
    typeof(Bounds),
    typeof(Ray)
 )]
[GlyphSupportsSocket(
typeof(bool)
)]
public class GlyphBoundsIntersectRay : GlyphOp
{
	public Bounds _refTarget;
	
	[GlyphDataSocket(typeof(Bounds), true, label="Bounds", hasPriority = true ) ]
	public GlyphDataSocket _refTargetSocket;
	
	public Ray local_ray;
	

	/// <summary>
	/// This socket names no param field, so local_ray changes here only while the socket is active.
	/// </summary>
	[GlyphDataSocket(typeof(Ray), true, label="ray")]
	public GlyphDataSocket raySocket;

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


		if( raySocket.isItemActive ) 
		{
			local_ray = raySocket.GetData<Ray>();
		}

		// Only the hit or miss is kept. This node discards the distance along the ray.
		retValue = _refTarget.IntersectRay( local_ray );

		return base.Execute( addl );
	}
	public object ResultGetData()
	{
		return retValue;
	}

	public override string GetTooltip()
	{
		return 
		"Bool Bounds.IntersectRay(Ray ray)" + "\r\n" +
		"\r\n" +
		"Does ray intersect this bounding box?" +  "\r\n" +
		"\r\n" +
		"ray" + "\r\n"
		;
	}
	

}
}
