/*
 * Execute reads the box from the Bounds socket, which must be active, and the point from
 * pointSocket. It then widens the node's stored box in _refTarget, and ResultGetData returns that
 * box.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
/// <summary>
/// Node that grows the box so that it includes a point. Its result plug hands on the grown box.
/// </summary>
[GlyphNode(  "Bounds/Encapsulate", functionSignature="Encapsulate (point)") ]
[GlyphSupportsPlug(
    typeof(Bounds),
    typeof(Vector3)
 )]
public class GlyphBoundsEncapsulate : GlyphOp
{
	public Bounds _refTarget;
	
	[GlyphDataSocket(typeof(Bounds), true, label="Bounds", hasPriority = true ) ]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(Bounds), "ResultGetData", true, "Bounds")]
	public GlyphDataPlug result;
	
	public Vector3 local_point;
	

	[GlyphDataSocket(typeof(Vector3), true, label="point", param="local_point")]
	public GlyphDataSocket pointSocket;

	
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
		if( ! _refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException( _refTargetSocket);
		}
		_refTarget = _refTargetSocket.GetData<Bounds>();


		// If pointSocket is inactive, local_point keeps its current value.
		if( pointSocket.isItemActive ) 
		{
			local_point = pointSocket.GetData<Vector3>();
		}

		// Only the sides that fall short of the point move: min (0,0,0), max (1,1,1) and point
		// (2,0.5,0.5) give max (2,1,1), with min unchanged.
		_refTarget.Encapsulate( local_point );

		return base.Execute( addl );
	}

	public override string GetTooltip()
	{
		return 
		"Void Bounds.Encapsulate(Vector3 point)" + "\r\n" +
		"\r\n" +
		"Grows the Bounds to include the point." +  "\r\n" +
		"\r\n" +
		"point" + "\r\n"
		;
	}
	

}
}
