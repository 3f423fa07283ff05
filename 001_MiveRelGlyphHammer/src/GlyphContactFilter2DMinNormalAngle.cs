/*
 * Assigns minNormalAngle on this node's copy of a ContactFilter2D and publishes the copy on the
 * result plug. Execute checks the target socket first, refreshes the stored angle only from an
 * active angle socket, writes it, then hands back the base class's execution plugs.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

[GlyphSupportsPlug(typeof(ContactFilter2D),typeof(float))]
[GlyphNodeAttribute( "Physics/ContactFilter2D/MinNormalAngle",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "MinNormalAngle_Set" )]
public class GlyphContactFilter2DMinNormalAngle : GlyphOp 
{

public ContactFilter2D _refTarget;



[GlyphDataSocket(typeof(ContactFilter2D), true, "ContactFilter2D", null, false, true, false, hasPriority = true)]
public GlyphDataSocket _refTargetSocket;
public object ResultGetData() { return _refTarget; }
[GlyphDataPlug(typeof(ContactFilter2D), "ResultGetData", true, "ContactFilter2D")]
public GlyphDataPlug result;



public float local_minNormalAngle;
[GlyphDataSocket(typeof(float), true, "minNormalAngle", "local_minNormalAngle", false, true, false)]
public GlyphDataSocket minNormalAngleSocket;


public override GlyphExecutionPlug[] Execute( object addl = null)
{
	if( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<ContactFilter2D>();

	// An inactive socket leaves local_minNormalAngle unchanged. For example, after a run that
	// reads 15, a later run with the socket off writes 15 again.
	if( minNormalAngleSocket.isItemActive )
	{
		local_minNormalAngle = minNormalAngleSocket.GetData<float>();
	}
	
	_refTarget.minNormalAngle = local_minNormalAngle;

	return base.Execute(addl);
}

public override string GetTooltip()
{
	return "minNormalAngle\r\n\r\nSets the contact filter to filter the results to only include contacts with collision normal angles that are greater than this angle.\r\n\r\n";
}


}

}
