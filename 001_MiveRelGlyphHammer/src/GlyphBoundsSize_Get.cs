/*
 * Node that reports the full size of an incoming Bounds through its size plug. size_GetData reads
 * the socket again on every call and throws when it is inactive.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphNode(  "Bounds/Size", functionSignature="Size_Get") ]
[GlyphSupportsPlug (
    typeof ( Bounds  )
)]
[GlyphSupportsSocket(
	typeof( Vector3 )
)]
public class GlyphBoundsSize_Get : GlyphNoOp
{
	public Bounds _refTarget;
	
	[GlyphDataSocket(typeof(Bounds), true, label="Bounds", hasPriority = true ) ] 
	public GlyphDataSocket _refTargetSocket;


	/// <summary>
	/// The string is the name of size_GetData, the method that supplies this plug.
	/// </summary>
	[GlyphDataPlug( typeof(Vector3), "size_GetData", label="size" ) ]
	public GlyphDataPlug sizePlug;

	public object size_GetData()
	{
		if( ! _refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException( _refTargetSocket);
		}
		_refTarget = _refTargetSocket.GetData<Bounds>();


		// size is twice the extents, so extents (1,2,3) return (2,4,6).
		return _refTarget.size ;
	}


	public override string GetTooltip()
	{
		return 
		"size" + "\r\n" +
		"\r\n" +
		"The total size of the box. This is always twice as large as the extents." +  "\r\n" +
		"\r\n";
	}
	

}
}
