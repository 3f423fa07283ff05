/*
 * Exposes the isFiltering property of a ContactFilter2D as a data-only node. Nothing runs on
 * execution; the value is worked out each time the plug's getter is called.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

[GlyphSupportsPlug(typeof(ContactFilter2D))]
[GlyphSupportsSocket(typeof(bool))]
[GlyphNodeAttribute( "Physics/ContactFilter2D/IsFiltering",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "IsFiltering_Get" )]
public class GlyphContactFilter2DIsFiltering_Get : GlyphNoOp 
{

public ContactFilter2D _refTarget;

[GlyphDataSocket(typeof(ContactFilter2D), true, "ContactFilter2D", null, false, true, false, hasPriority = true)]
public GlyphDataSocket _refTargetSocket;


[GlyphDataPlug(typeof(bool), "isFiltering_GetData", true, "isFiltering", false, false)]


public GlyphDataPlug isFilteringPlug;

/// <summary>
/// Pulls the target again on every call, so the answer follows the current upstream filter. An
/// inactive socket throws instead of returning false.
/// </summary>
public object isFiltering_GetData()
{
	if( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<ContactFilter2D>();

	return _refTarget.isFiltering;
}

public override string GetTooltip()
{
	return "isFiltering\r\n\r\nGiven the current state of the contact filter, determine whether it would filter anything.\r\n\r\n";
}


}

}
