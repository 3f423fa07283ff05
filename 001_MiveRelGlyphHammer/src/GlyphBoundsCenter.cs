/*
 * Node that replaces the center of an incoming Bounds and offers the moved box on its result plug.
 * Execute must run first, because ResultGetData only returns what the last run left in _refTarget.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphNode(  "Bounds/Center", functionSignature="Center_Set") ]
[GlyphSupportsPlug(
    typeof(Bounds),
    typeof(Vector3)
 )]
public class GlyphBoundsCenter : GlyphOp
{
	public Bounds _refTarget;
	
	[GlyphDataSocket(typeof(Bounds), true, label="Bounds", hasPriority = true ) ]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(Bounds), "ResultGetData", true, "Bounds")]
	public GlyphDataPlug result;
	
	public Vector3 local_center;


	[GlyphDataSocket(typeof(Vector3), true, label="center", param="local_center" ) ]
	public GlyphDataSocket centerSocket;

	
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
		if( ! _refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException( _refTargetSocket);
		}
		_refTarget = _refTargetSocket.GetData<Bounds>();


		// An inactive center socket leaves local_center at its current value.
		if( centerSocket.isItemActive ) 
		{
			local_center = centerSocket.GetData<Vector3>();
		}

		// The center setter keeps the extents, so a box with center (0,0,0) and extents (1,1,1)
		// moved to (5,0,0) spans x from 4 to 6.
		_refTarget.center = local_center;

		return base.Execute( addl );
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
