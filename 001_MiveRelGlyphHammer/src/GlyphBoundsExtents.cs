/*
 * Node that replaces the extents of an incoming Bounds and offers the changed box on its result
 * plug. Execute writes into _refTarget, so the plug reflects the last run.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphNode(  "Bounds/Extents", functionSignature="Extents_Set") ]
[GlyphSupportsPlug(
    typeof(Bounds),
    typeof(Vector3)
 )]
public class GlyphBoundsExtents : GlyphOp
{
	public Bounds _refTarget;
	
	[GlyphDataSocket(typeof(Bounds), true, label="Bounds", hasPriority = true ) ]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(Bounds), "ResultGetData", true, "Bounds")]
	public GlyphDataPlug result;
	
	public Vector3 local_extents;


	[GlyphDataSocket(typeof(Vector3), true, label="extents", param="local_extents" ) ]
	public GlyphDataSocket extentsSocket;

	
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
		if( ! _refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException( _refTargetSocket);
		}
		_refTarget = _refTargetSocket.GetData<Bounds>();


		// An inactive extents socket leaves local_extents at its current value.
		if( extentsSocket.isItemActive ) 
		{
			local_extents = extentsSocket.GetData<Vector3>();
		}

		// The extents setter keeps the center, so center (1,1,1) with new extents (2,1,1) yields
		// min (-1,0,0) and max (3,2,2).
		_refTarget.extents = local_extents;

		return base.Execute( addl );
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
