/*
 * Reads maxDistance from a ClothSkinningCoefficient and offers it as a float data plug. Nothing
 * happens on execution; each read of the plug runs maxDistance_GetData, which fetches the
 * coefficient from the target socket and returns its maxDistance.
 */
using System.Linq;
using UnityEngine;

using UUe = UnityEngine;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(ClothSkinningCoefficient))]
[GlyphSupportsSocket(typeof(float))]
[GlyphNodeAttribute( "Physics/ClothSkinningCoefficient/MaxDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="MaxDistance_Get")]
public class GlyphClothSkinningCoefficientMaxDistance_Get
	: GlyphNoOp
{
	public UUe.ClothSkinningCoefficient _refTarget;
	[GlyphDataSocketAttribute(typeof(UUe.ClothSkinningCoefficient), true, "ClothSkinningCoefficient", null, false, true, false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlugAttribute(typeof(float),"maxDistance_GetData", true, "maxDistance", false, false)]
	public GlyphDataPlug maxDistancePlug;


	/// <summary>
	/// An inactive target socket raises GlyphInvalidDataException instead of returning 0.
	/// </summary>
	public object maxDistance_GetData() {
		if( !_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);

		// Refetched per read, so the field only records the last coefficient seen.
		_refTarget = _refTargetSocket.GetData<UUe.ClothSkinningCoefficient>();

		return _refTarget.maxDistance;
	}

	public override string GetTooltip() {
		return "maxDistance\r\n\r\nDistance a vertex is allowed to travel from the skinned mesh vertex position.\r\n\r\n";
	}
}


}
