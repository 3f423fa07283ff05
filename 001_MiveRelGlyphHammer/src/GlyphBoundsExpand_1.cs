/*
 * Node that enlarges an incoming Bounds by a separate amount per axis and offers the result on its
 * Bounds plug. Execute writes into _refTarget, which ResultGetData returns.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphNode(  "Bounds/Expand", functionSignature="Expand (amount)") ]
[GlyphSupportsPlug(
    typeof(Bounds),
    typeof(Vector3)
 )]
public class GlyphBoundsExpand_1 : GlyphOp
{
	public Bounds _refTarget;
	
	[GlyphDataSocket(typeof(Bounds), true, label="Bounds", hasPriority = true ) ]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(Bounds), "ResultGetData", true, "Bounds")]
	public GlyphDataPlug result;
	
	public Vector3 local_amount;
	

	[GlyphDataSocket(typeof(Vector3), true, label="amount", param="local_amount")]
	public GlyphDataSocket amountSocket;

	
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
		if( ! _refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException( _refTargetSocket);
		}
		_refTarget = _refTargetSocket.GetData<Bounds>();


		// If the amount socket is inactive, local_amount keeps its current value.
		if( amountSocket.isItemActive ) 
		{
			local_amount = amountSocket.GetData<Vector3>();
		}

		// Each axis grows by its own component, half on each side: size (2,2,2) with amount
		// (1,0,4) becomes (3,2,6) around an unchanged center.
		_refTarget.Expand( local_amount );

		return base.Execute( addl );
	}

	public override string GetTooltip()
	{
		return 
		"Void Bounds.Expand(Vector3 amount)" + "\r\n" +
		"\r\n" +
		"Expand the bounds by increasing its size by amount along each side." +  "\r\n" +
		"\r\n" +
		"amount" + "\r\n"
		;
	}
	

}
}
