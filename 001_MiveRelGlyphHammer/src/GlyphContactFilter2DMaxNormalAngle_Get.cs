/*
 * Reads maxNormalAngle from a ContactFilter2D for a float plug. There is no execution step; the
 * value is fetched each time the plug asks for it.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

[GlyphSupportsPlug(typeof(ContactFilter2D))]
[GlyphSupportsSocket(typeof(float))]
[GlyphNodeAttribute( "Physics/ContactFilter2D/MaxNormalAngle",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "MaxNormalAngle_Get" )]
public class GlyphContactFilter2DMaxNormalAngle_Get : GlyphNoOp 
{

public ContactFilter2D _refTarget;

[GlyphDataSocket(typeof(ContactFilter2D), true, "ContactFilter2D", null, false, true, false, hasPriority = true)]
public GlyphDataSocket _refTargetSocket;


[GlyphDataPlug(typeof(float), "maxNormalAngle_GetData", true, "maxNormalAngle", false, false)]


public GlyphDataPlug maxNormalAnglePlug;

/// <summary>
/// An inactive target socket raises GlyphInvalidDataException. Otherwise the angle is returned
/// boxed, exactly as stored, with no conversion here.
/// </summary>
public object maxNormalAngle_GetData()
{
	if( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<ContactFilter2D>();

	return _refTarget.maxNormalAngle;
}

public override string GetTooltip()
{
	return "maxNormalAngle\r\n\r\nSets the contact filter to filter the results to only include contacts with collision normal angles that are less than this angle.\r\n\r\n";
}


}

}
