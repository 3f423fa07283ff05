/*
 * Node that moves the maximal corner of an incoming Bounds and offers the changed box on its
 * result plug. Execute writes into _refTarget, which ResultGetData returns.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphNode(  "Bounds/Max", functionSignature="Max_Set") ]
[GlyphSupportsPlug(
    typeof(Bounds),
    typeof(Vector3)
 )]
public class GlyphBoundsMax : GlyphOp
{
	public Bounds _refTarget;
	
	[GlyphDataSocket(typeof(Bounds), true, label="Bounds", hasPriority = true ) ]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(Bounds), "ResultGetData", true, "Bounds")]
	public GlyphDataPlug result;
	
	public Vector3 local_max;


	[GlyphDataSocket(typeof(Vector3), true, label="max", param="local_max" ) ]
	public GlyphDataSocket maxSocket;

	
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
		if( ! _refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException( _refTargetSocket);
		}
		_refTarget = _refTargetSocket.GetData<Bounds>();


		// An inactive max socket leaves local_max at its current value.
		if( maxSocket.isItemActive ) 
		{
			local_max = maxSocket.GetData<Vector3>();
		}

		// Setting max keeps min: a box from (0,0,0) to (1,1,1) given max (3,1,1) becomes center
		// (1.5,0.5,0.5) with extents (1.5,0.5,0.5).
		_refTarget.max = local_max;

		return base.Execute( addl );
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
