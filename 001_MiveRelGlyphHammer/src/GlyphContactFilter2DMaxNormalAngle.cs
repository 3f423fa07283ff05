/*
 * Assigns maxNormalAngle on this node's copy of a ContactFilter2D and publishes the copy on the
 * result plug. Execute checks the target socket first, refreshes the stored angle only from an
 * active angle socket, writes it, then hands back the base class's execution plugs.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

[GlyphSupportsPlug(typeof(ContactFilter2D),typeof(float))]
[GlyphNodeAttribute( "Physics/ContactFilter2D/MaxNormalAngle",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "MaxNormalAngle_Set" )]
public class GlyphContactFilter2DMaxNormalAngle : GlyphOp 
{

public ContactFilter2D _refTarget;



[GlyphDataSocket(typeof(ContactFilter2D), true, "ContactFilter2D", null, false, true, false, hasPriority = true)]
public GlyphDataSocket _refTargetSocket;
public object ResultGetData() { return _refTarget; }
[GlyphDataPlug(typeof(ContactFilter2D), "ResultGetData", true, "ContactFilter2D")]
public GlyphDataPlug result;



public float local_maxNormalAngle;
[GlyphDataSocket(typeof(float), true, "maxNormalAngle", "local_maxNormalAngle", false, true, false)]
public GlyphDataSocket maxNormalAngleSocket;


public override GlyphExecutionPlug[] Execute( object addl = null)
{
	if( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<ContactFilter2D>();

	// An inactive socket leaves local_maxNormalAngle unchanged. For example, after a run that
	// reads 60, a later run with the socket off writes 60 again.
	if( maxNormalAngleSocket.isItemActive )
	{
		local_maxNormalAngle = maxNormalAngleSocket.GetData<float>();
	}
	
	_refTarget.maxNormalAngle = local_maxNormalAngle;

	return base.Execute(addl);
}

public override string GetTooltip()
{
	return "maxNormalAngle\r\n\r\nSets the contact filter to filter the results to only include contacts with collision normal angles that are less than this angle.\r\n\r\n";
}


}

}
