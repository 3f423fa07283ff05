/*
 * Reads worldVelocityScale from a Cloth and offers it as a float data plug. Nothing runs on
 * execution; each read of the plug calls worldVelocityScale_GetData, which fetches the Cloth from
 * the target socket and returns the scale.
 */
using UnityEngine;

using UUe = UnityEngine;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(Cloth))]
[GlyphSupportsSocket(typeof(float))]
[GlyphNodeAttribute( "Physics/Cloth/WorldVelocityScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="WorldVelocityScale_Get")]
public class GlyphClothWorldVelocityScale_Get
	: GlyphNoOp
{
	public UUe.Cloth _refTarget;
	[GlyphDataSocketAttribute(typeof(UUe.Cloth), true, "Cloth", null, false, true, false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlugAttribute(typeof(float),"worldVelocityScale_GetData", true, "worldVelocityScale", false, false)]
	public GlyphDataPlug worldVelocityScalePlug;


	/// <summary>
	/// An inactive target socket raises GlyphInvalidDataException; otherwise the Cloth is refetched
	/// and its current scale returned.
	/// </summary>
	public object worldVelocityScale_GetData() {
		if( !_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);

		_refTarget = _refTargetSocket.GetData<UUe.Cloth>();

		return _refTarget.worldVelocityScale;
	}

	public override string GetTooltip() {
		return "worldVelocityScale\r\n\r\nHow much world-space movement of the character will affect cloth vertices.\r\n\r\n";
	}
}


}
