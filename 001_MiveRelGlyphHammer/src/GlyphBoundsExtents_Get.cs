/*
 * Node that reads the extents of an incoming Bounds on demand through its extents plug. Each call
 * of extents_GetData reads the socket again and throws if it is inactive.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphNode(  "Bounds/Extents", functionSignature="Extents_Get") ]
[GlyphSupportsPlug (
    typeof ( Bounds  )
)]
[GlyphSupportsSocket(
	typeof( Vector3 )
)]
public class GlyphBoundsExtents_Get : GlyphNoOp
{
	public Bounds _refTarget;
	
	[GlyphDataSocket(typeof(Bounds), true, label="Bounds", hasPriority = true ) ] 
	public GlyphDataSocket _refTargetSocket;


	[GlyphDataPlug( typeof(Vector3), "extents_GetData", label="extents" ) ]
	public GlyphDataPlug extentsPlug;

	public object extents_GetData()
	{
		if( ! _refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException( _refTargetSocket);
		}
		_refTarget = _refTargetSocket.GetData<Bounds>();


		// Extents are half the size, so a box of size (4,2,6) returns (2,1,3).
		return _refTarget.extents ;
	}


	public override string GetTooltip()
	{
		return 
		"extents" + "\r\n" +
		"\r\n" +
		"The extents of the Bounding Box. This is always half of the size of the Bounds." +  "\r\n" +
		"\r\n";
	}
	

}
}
