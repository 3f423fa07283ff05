/*
 * Node that reads the minimal corner of an incoming Bounds when its min plug is read. Nothing is
 * cached, and an inactive socket throws on each read.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphNode(  "Bounds/Min", functionSignature="Min_Get") ]
[GlyphSupportsPlug (
    typeof ( Bounds  )
)]
[GlyphSupportsSocket(
	typeof( Vector3 )
)]
public class GlyphBoundsMin_Get : GlyphNoOp
{
	public Bounds _refTarget;
	
	[GlyphDataSocket(typeof(Bounds), true, label="Bounds", hasPriority = true ) ] 
	public GlyphDataSocket _refTargetSocket;


	[GlyphDataPlug( typeof(Vector3), "min_GetData", label="min" ) ]
	public GlyphDataPlug minPlug;

	public object min_GetData()
	{
		if( ! _refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException( _refTargetSocket);
		}
		_refTarget = _refTargetSocket.GetData<Bounds>();


		// min is center minus extents: center (1,0,0) with extents (2,1,1) returns (-1,-1,-1).
		return _refTarget.min ;
	}


	public override string GetTooltip()
	{
		return 
		"min" + "\r\n" +
		"\r\n" +
		"The minimal point of the box. This is always equal to center-extents." +  "\r\n" +
		"\r\n";
	}
	

}
}
