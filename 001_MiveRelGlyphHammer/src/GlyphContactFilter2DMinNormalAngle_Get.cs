/*
 * Reads minNormalAngle from a ContactFilter2D for a float plug. There is no execution step; the
 * value is fetched each time the plug asks for it.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

[GlyphSupportsPlug(typeof(ContactFilter2D))]
[GlyphSupportsSocket(typeof(float))]
[GlyphNodeAttribute( "Physics/ContactFilter2D/MinNormalAngle",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "MinNormalAngle_Get" )]
public class GlyphContactFilter2DMinNormalAngle_Get : GlyphNoOp 
{

public ContactFilter2D _refTarget;

[GlyphDataSocket(typeof(ContactFilter2D), true, "ContactFilter2D", null, false, true, false, hasPriority = true)]
public GlyphDataSocket _refTargetSocket;


[GlyphDataPlug(typeof(float), "minNormalAngle_GetData", true, "minNormalAngle", false, false)]


public GlyphDataPlug minNormalAnglePlug;

/// <summary>
/// An inactive target socket raises GlyphInvalidDataException. Otherwise the angle is returned
/// boxed, exactly as stored, with no conversion here.
/// </summary>
public object minNormalAngle_GetData()
{
	if( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<ContactFilter2D>();

	return _refTarget.minNormalAngle;
}

public override string GetTooltip()
{
	return "minNormalAngle\r\n\r\nSets the contact filter to filter the results to only include contacts with collision normal angles that are greater than this angle.\r\n\r\n";
}


}

}
