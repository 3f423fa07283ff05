/*
 * Node that grows an incoming Bounds to enclose a second Bounds and offers the grown box on its
 * result plug. Execute needs the first socket active and keeps the outcome in _refTarget, which
 * ResultGetData returns.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphNode(  "Bounds/Encapsulate", functionSignature="Encapsulate (bounds)") ]
[GlyphSupportsPlug(
    typeof(Bounds),
    typeof(Bounds)
 )]
public class GlyphBoundsEncapsulate_1 : GlyphOp
{
	public Bounds _refTarget;
	
	[GlyphDataSocket(typeof(Bounds), true, label="Bounds", hasPriority = true ) ]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(Bounds), "ResultGetData", true, "Bounds")]
	public GlyphDataPlug result;
	
	public Bounds local_bounds;
	

	/// <summary>
	/// This socket names no param field, so local_bounds changes here only when the socket is
	/// active.
	/// </summary>
	[GlyphDataSocket(typeof(Bounds), true, label="bounds")]
	public GlyphDataSocket boundsSocket;

	
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
		if( ! _refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException( _refTargetSocket);
		}
		_refTarget = _refTargetSocket.GetData<Bounds>();


		if( boundsSocket.isItemActive ) 
		{
			local_bounds = boundsSocket.GetData<Bounds>();
		}

		// The result is the smallest box holding both: (0,0,0)-(1,1,1) with (2,2,2)-(3,3,3) gives
		// min (0,0,0) and max (3,3,3).
		_refTarget.Encapsulate( local_bounds );

		return base.Execute( addl );
	}

	public override string GetTooltip()
	{
		return 
		"Void Bounds.Encapsulate(Bounds bounds)" + "\r\n" +
		"\r\n" +
		"Grow the bounds to encapsulate the bounds." +  "\r\n" +
		"\r\n" +
		"bounds" + "\r\n"
		;
	}
	

}
}
