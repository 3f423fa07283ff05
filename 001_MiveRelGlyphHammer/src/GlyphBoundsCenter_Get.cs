/*
 * Node that reports the center of an incoming Bounds through its center plug. Nothing is cached
 * between reads, so each read fetches the socket again.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphNode(  "Bounds/Center", functionSignature="Center_Get") ]
[GlyphSupportsPlug (
    typeof ( Bounds  )
)]
[GlyphSupportsSocket(
	typeof( Vector3 )
)]
public class GlyphBoundsCenter_Get : GlyphNoOp
{
	public Bounds _refTarget;
	
	[GlyphDataSocket(typeof(Bounds), true, label="Bounds", hasPriority = true ) ] 
	public GlyphDataSocket _refTargetSocket;


	/// <summary>
	/// The string is the name of center_GetData, the method that supplies this plug.
	/// </summary>
	[GlyphDataPlug( typeof(Vector3), "center_GetData", label="center" ) ]
	public GlyphDataPlug centerPlug;

	public object center_GetData()
	{
		// Reading the plug with no Bounds connected throws.
		if( ! _refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException( _refTargetSocket);
		}
		_refTarget = _refTargetSocket.GetData<Bounds>();


		return _refTarget.center ;
	}


	public override string GetTooltip()
	{
		return 
		"center" + "\r\n" +
		"\r\n" +
		"The center of the bounding box." +  "\r\n" +
		"\r\n";
	}
	

}
}
