/*
 * Node that rebuilds an incoming Bounds from a minimal and a maximal corner and offers it on its
 * result plug. Execute needs the Bounds socket active and fills each corner from its own socket
 * when that socket is active. It writes the box into _refTarget for ResultGetData.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphNode(  "Bounds/SetMinMax", functionSignature="SetMinMax (min, max)") ]
[GlyphSupportsPlug(
    typeof(Bounds),
    typeof(Vector3),
    typeof(Vector3)
 )]
public class GlyphBoundsSetMinMax : GlyphOp
{
	public Bounds _refTarget;
	
	[GlyphDataSocket(typeof(Bounds), true, label="Bounds", hasPriority = true ) ]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(Bounds), "ResultGetData", true, "Bounds")]
	public GlyphDataPlug result;
	
	public Vector3 local_min;
	

	[GlyphDataSocket(typeof(Vector3), true, label="min", param="local_min")]
	public GlyphDataSocket minSocket;
	public Vector3 local_max;
	

	[GlyphDataSocket(typeof(Vector3), true, label="max", param="local_max")]
	public GlyphDataSocket maxSocket;

	
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
		if( ! _refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException( _refTargetSocket);
		}
		_refTarget = _refTargetSocket.GetData<Bounds>();


		// The two corner sockets are checked independently, so one corner can come from a
		// connection while the other keeps the value already held.
		if( minSocket.isItemActive ) 
		{
			local_min = minSocket.GetData<Vector3>();
		}

		if( maxSocket.isItemActive ) 
		{
			local_max = maxSocket.GetData<Vector3>();
		}

		// Extents become half of max minus min, and the center becomes min plus those extents: min
		// (0,0,0) and max (4,2,2) give center (2,1,1) and extents (2,1,1).
		_refTarget.SetMinMax( local_min, local_max );

		return base.Execute( addl );
	}

	public override string GetTooltip()
	{
		return 
		"Void Bounds.SetMinMax(Vector3 min, Vector3 max)" + "\r\n" +
		"\r\n" +
		"Sets the bounds to the min and max value of the box." +  "\r\n" +
		"\r\n" +
		"min" + "\r\n" +
		"max" + "\r\n"
		;
	}
	

}
}
