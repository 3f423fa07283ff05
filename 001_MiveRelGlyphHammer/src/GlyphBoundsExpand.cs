/*
 * Node that enlarges an incoming Bounds by one scalar amount on every axis and offers the result
 * on its Bounds plug. Execute does the work into _refTarget, and ResultGetData only returns it.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphNode(  "Bounds/Expand", functionSignature="Expand (amount)") ]
[GlyphSupportsPlug(
    typeof(Bounds),
    typeof(float)
 )]
public class GlyphBoundsExpand : GlyphOp
{
	public Bounds _refTarget;
	
	[GlyphDataSocket(typeof(Bounds), true, label="Bounds", hasPriority = true ) ]
	public GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(Bounds), "ResultGetData", true, "Bounds")]
	public GlyphDataPlug result;
	
	public float local_amount;
	

	[GlyphDataSocket(typeof(float), true, label="amount", param="local_amount")]
	public GlyphDataSocket amountSocket;

	
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
		if( ! _refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException( _refTargetSocket);
		}
		_refTarget = _refTargetSocket.GetData<Bounds>();


		// An inactive amount socket reuses the value already in local_amount.
		if( amountSocket.isItemActive ) 
		{
			local_amount = amountSocket.GetData<float>();
		}

		// The amount is added to the size, half on each side: size (2,2,2) with amount 1 becomes
		// (3,3,3) about the same center. A negative amount shrinks the box.
		_refTarget.Expand( local_amount );

		return base.Execute( addl );
	}

	public override string GetTooltip()
	{
		return 
		"Void Bounds.Expand(Float amount)" + "\r\n" +
		"\r\n" +
		"Expand the bounds by increasing its size by amount along each side." +  "\r\n" +
		"\r\n" +
		"amount" + "\r\n"
		;
	}
	

}
}
