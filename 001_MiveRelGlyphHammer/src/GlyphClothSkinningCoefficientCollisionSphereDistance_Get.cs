/*
 * Reads collisionSphereDistance from a ClothSkinningCoefficient and offers it as a float data
 * plug. The node does no work when executed; each read of the plug calls
 * collisionSphereDistance_GetData, which fetches the coefficient from the target socket and
 * returns that field.
 */
using UnityEngine;

using UUe = UnityEngine;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(ClothSkinningCoefficient))]
[GlyphSupportsSocket(typeof(float))]
[GlyphNodeAttribute( "Physics/ClothSkinningCoefficient/CollisionSphereDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CollisionSphereDistance_Get")]
public class GlyphClothSkinningCoefficientCollisionSphereDistance_Get
	: GlyphNoOp
{
	public UUe.ClothSkinningCoefficient _refTarget;
	[GlyphDataSocketAttribute(typeof(UUe.ClothSkinningCoefficient), true, "ClothSkinningCoefficient", null, false, true, false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlugAttribute(typeof(float),"collisionSphereDistance_GetData", true, "collisionSphereDistance", false, false)]
	public GlyphDataPlug collisionSphereDistancePlug;


	/// <summary>
	/// Throws GlyphInvalidDataException when the target socket is inactive, rather than reporting
	/// the distance of an empty coefficient.
	/// </summary>
	public object collisionSphereDistance_GetData() {
		if( !_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);

		// Fetched again on every read, so the result reflects the coefficient the socket supplies
		// now.
		_refTarget = _refTargetSocket.GetData<UUe.ClothSkinningCoefficient>();

		return _refTarget.collisionSphereDistance;
	}

	public override string GetTooltip() {
		return "collisionSphereDistance\r\n\r\nDefinition of a sphere a vertex is not allowed to enter. This allows collision against the animated cloth.\r\n\r\n";
	}
}


}
