/*
 * Reads worldAccelerationScale from a Cloth and offers it as a float data plug. The node does no
 * work on execution; every read of the plug calls worldAccelerationScale_GetData, which fetches
 * the Cloth from the target socket and returns the scale.
 */
using UnityEngine;

using UUe = UnityEngine;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(Cloth))]
[GlyphSupportsSocket(typeof(float))]
[GlyphNodeAttribute( "Physics/Cloth/WorldAccelerationScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="WorldAccelerationScale_Get")]
public class GlyphClothWorldAccelerationScale_Get
	: GlyphNoOp
{
	public UUe.Cloth _refTarget;
	[GlyphDataSocketAttribute(typeof(UUe.Cloth), true, "Cloth", null, false, true, false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlugAttribute(typeof(float),"worldAccelerationScale_GetData", true, "worldAccelerationScale", false, false)]
	public GlyphDataPlug worldAccelerationScalePlug;


	/// <summary>
	/// Throws GlyphInvalidDataException when the target socket is inactive, so a missing Cloth is
	/// not mistaken for a scale of 0.
	/// </summary>
	public object worldAccelerationScale_GetData() {
		if( !_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);

		_refTarget = _refTargetSocket.GetData<UUe.Cloth>();

		return _refTarget.worldAccelerationScale;
	}

	public override string GetTooltip() {
		return "worldAccelerationScale\r\n\r\nHow much world-space acceleration of the character will affect cloth vertices.\r\n\r\n";
	}
}


}
