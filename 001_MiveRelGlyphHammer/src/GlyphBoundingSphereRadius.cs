/*
 * Node that takes a BoundingSphere from its input socket, replaces its radius and offers the
 * changed sphere on its result plug. The plug hands out whatever Execute last stored in
 * _refTarget, so its value is only current after a run.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphNode(  "BoundingSphere/Radius", functionSignature="Radius_Set") ]
[GlyphSupportsPlug(
    typeof(BoundingSphere),
    typeof(float)
 )]
public class GlyphBoundingSphereRadius : GlyphOp
{
	public BoundingSphere _refTarget;
	
	[GlyphDataSocket(typeof(BoundingSphere), true, label="BoundingSphere", hasPriority = true ) ]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(BoundingSphere), "ResultGetData", true, "BoundingSphere")]
	public GlyphDataPlug result;
	
	public float local_radius;


	[GlyphDataSocket(typeof(float), true, label="radius", param="local_radius" ) ]
	public GlyphDataSocket radiusSocket;

	
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
		// A missing sphere input ends the run with an exception before any field is changed.
		if( ! _refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException( _refTargetSocket);
		}
		_refTarget = _refTargetSocket.GetData<BoundingSphere>();


		// With the radius socket inactive, local_radius keeps whatever value it already holds, and
		// that value is applied.
		if( radiusSocket.isItemActive ) 
		{
			local_radius = radiusSocket.GetData<float>();
		}

		_refTarget.radius = local_radius;

		return base.Execute( addl );
	}

	public override string GetTooltip()
	{
		return 
		"radius" + "\r\n" +
		"\r\n" +
		"The radius of the BoundingSphere." +  "\r\n" +
		"\r\n";
	}
	

}
}
