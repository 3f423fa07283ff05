/*
 * Node that moves the minimal corner of an incoming Bounds and offers the changed box on its
 * result plug. Execute writes into _refTarget, which ResultGetData returns.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphNode(  "Bounds/Min", functionSignature="Min_Set") ]
[GlyphSupportsPlug(
    typeof(Bounds),
    typeof(Vector3)
 )]
public class GlyphBoundsMin : GlyphOp
{
	public Bounds _refTarget;
	
	[GlyphDataSocket(typeof(Bounds), true, label="Bounds", hasPriority = true ) ]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(Bounds), "ResultGetData", true, "Bounds")]
	public GlyphDataPlug result;
	
	public Vector3 local_min;


	[GlyphDataSocket(typeof(Vector3), true, label="min", param="local_min" ) ]
	public GlyphDataSocket minSocket;

	
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
		if( ! _refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException( _refTargetSocket);
		}
		_refTarget = _refTargetSocket.GetData<Bounds>();


		// An inactive min socket leaves local_min at its current value.
		if( minSocket.isItemActive ) 
		{
			local_min = minSocket.GetData<Vector3>();
		}

		// Setting min keeps max: min (0,0,0), max (2,2,2) given min (1,0,0) becomes center
		// (1.5,1,1) with extents (0.5,1,1).
		_refTarget.min = local_min;

		return base.Execute( addl );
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
