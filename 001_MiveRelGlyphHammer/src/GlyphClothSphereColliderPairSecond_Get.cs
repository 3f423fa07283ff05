/*
 * Reads the second SphereCollider of a ClothSphereColliderPair and offers it through a data plug.
 * Nothing runs on execution; each plug read calls second_GetData, which fetches the pair from the
 * target socket and returns its second collider.
 */
using UnityEngine;

using UUe = UnityEngine;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(ClothSphereColliderPair))]
[GlyphSupportsSocket(typeof(SphereCollider))]
[GlyphNodeAttribute( "Physics/ClothSphereColliderPair/Second", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Second_Get")]
public class GlyphClothSphereColliderPairSecond_Get
	: GlyphNoOp
{
	public UUe.ClothSphereColliderPair _refTarget;
	[GlyphDataSocketAttribute(typeof(UUe.ClothSphereColliderPair), true, "ClothSphereColliderPair", null, false, true, false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlugAttribute(typeof(SphereCollider),"second_GetData", true, "second", false, false)]
	public GlyphDataPlug secondPlug;


	/// <summary>
	/// Throws GlyphInvalidDataException if the target socket is inactive; otherwise it returns the
	/// freshly fetched pair's second field.
	/// </summary>
	public object second_GetData() {
		if( !_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);

		_refTarget = _refTargetSocket.GetData<UUe.ClothSphereColliderPair>();

		return _refTarget.second;
	}

	public override string GetTooltip() {
		return "second\r\n\r\nThe second SphereCollider of a ClothSphereColliderPair.\r\n\r\n";
	}
}


}
