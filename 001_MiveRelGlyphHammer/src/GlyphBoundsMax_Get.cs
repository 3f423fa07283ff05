/*
 * Node that reads the maximal corner of an incoming Bounds when its max plug is read. No value is
 * cached, and an inactive socket throws on each read.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphNode(  "Bounds/Max", functionSignature="Max_Get") ]
[GlyphSupportsPlug (
    typeof ( Bounds  )
)]
[GlyphSupportsSocket(
	typeof( Vector3 )
)]
public class GlyphBoundsMax_Get : GlyphNoOp
{
	public Bounds _refTarget;
	
	[GlyphDataSocket(typeof(Bounds), true, label="Bounds", hasPriority = true ) ] 
	public GlyphDataSocket _refTargetSocket;


	[GlyphDataPlug( typeof(Vector3), "max_GetData", label="max" ) ]
	public GlyphDataPlug maxPlug;

	public object max_GetData()
	{
		if( ! _refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException( _refTargetSocket);
		}
		_refTarget = _refTargetSocket.GetData<Bounds>();


		// max is center plus extents: center (1,0,0) with extents (2,1,1) returns (3,1,1).
		return _refTarget.max ;
	}


	public override string GetTooltip()
	{
		return 
		"max" + "\r\n" +
		"\r\n" +
		"The maximal point of the box. This is always equal to center+extents." +  "\r\n" +
		"\r\n";
	}
	

}
}
