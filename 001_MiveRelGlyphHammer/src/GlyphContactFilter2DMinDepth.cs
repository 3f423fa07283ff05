/*
 * Writes minDepth on this node's copy of a ContactFilter2D and exposes that copy through the
 * result plug. Execute needs an active target socket; the minDepth socket is optional.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

[GlyphSupportsPlug(typeof(ContactFilter2D),typeof(float))]
[GlyphNodeAttribute( "Physics/ContactFilter2D/MinDepth",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "MinDepth_Set" )]
public class GlyphContactFilter2DMinDepth : GlyphOp 
{

public ContactFilter2D _refTarget;



[GlyphDataSocket(typeof(ContactFilter2D), true, "ContactFilter2D", null, false, true, false, hasPriority = true)]
public GlyphDataSocket _refTargetSocket;
public object ResultGetData() { return _refTarget; }
[GlyphDataPlug(typeof(ContactFilter2D), "ResultGetData", true, "ContactFilter2D")]
public GlyphDataPlug result;



public float local_minDepth;
[GlyphDataSocket(typeof(float), true, "minDepth", "local_minDepth", false, true, false)]
public GlyphDataSocket minDepthSocket;


public override GlyphExecutionPlug[] Execute( object addl = null)
{
	if( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<ContactFilter2D>();

	// Example: a socket giving -2 on a filter whose minDepth is 0 yields a result with minDepth
	// -2. When the socket is inactive, the previously stored value is written.
	if( minDepthSocket.isItemActive )
	{
		local_minDepth = minDepthSocket.GetData<float>();
	}
	
	// The upstream filter keeps its old minDepth, since only this copy changes.
	_refTarget.minDepth = local_minDepth;

	return base.Execute(addl);
}

public override string GetTooltip()
{
	return "minDepth\r\n\r\nSets the contact filter to filter the results to only include Collider2D with a Z coordinate (depth) greater than this value.\r\n\r\n";
}


}

}
