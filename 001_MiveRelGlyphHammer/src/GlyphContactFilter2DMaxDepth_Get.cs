/*
 * Supplies maxDepth of the connected ContactFilter2D as a float plug. The value is computed when
 * the plug is read, not on execution.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

[GlyphSupportsPlug(typeof(ContactFilter2D))]
[GlyphSupportsSocket(typeof(float))]
[GlyphNodeAttribute( "Physics/ContactFilter2D/MaxDepth",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "MaxDepth_Get" )]
public class GlyphContactFilter2DMaxDepth_Get : GlyphNoOp 
{

public ContactFilter2D _refTarget;

[GlyphDataSocket(typeof(ContactFilter2D), true, "ContactFilter2D", null, false, true, false, hasPriority = true)]
public GlyphDataSocket _refTargetSocket;


[GlyphDataPlug(typeof(float), "maxDepth_GetData", true, "maxDepth", false, false)]


public GlyphDataPlug maxDepthPlug;

/// <summary>
/// Reads the target again on every call, so two reads can differ if the upstream filter changes
/// between them. An unconnected target throws, and otherwise the float is boxed as object.
/// </summary>
public object maxDepth_GetData()
{
	if( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<ContactFilter2D>();

	return _refTarget.maxDepth;
}

public override string GetTooltip()
{
	return "maxDepth\r\n\r\nSets the contact filter to filter the results to only include Collider2D with a Z coordinate (depth) less than this value.\r\n\r\n";
}


}

}
