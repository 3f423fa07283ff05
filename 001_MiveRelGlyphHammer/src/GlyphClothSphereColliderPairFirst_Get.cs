/*
 * Reads the first SphereCollider of a ClothSphereColliderPair and offers it through a data plug.
 * The node does nothing on execution; every read of the plug calls first_GetData, which fetches
 * the pair from the target socket and returns its first collider.
 */
using UnityEngine;

using UUe = UnityEngine;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(ClothSphereColliderPair))]
[GlyphSupportsSocket(typeof(SphereCollider))]
[GlyphNodeAttribute( "Physics/ClothSphereColliderPair/First", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="First_Get")]
public class GlyphClothSphereColliderPairFirst_Get
	: GlyphNoOp
{
	public UUe.ClothSphereColliderPair _refTarget;
	[GlyphDataSocketAttribute(typeof(UUe.ClothSphereColliderPair), true, "ClothSphereColliderPair", null, false, true, false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlugAttribute(typeof(SphereCollider),"first_GetData", true, "first", false, false)]
	public GlyphDataPlug firstPlug;


	/// <summary>
	/// An inactive target socket raises GlyphInvalidDataException; a pair without a first collider
	/// returns whatever that field holds.
	/// </summary>
	public object first_GetData() {
		if( !_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);

		_refTarget = _refTargetSocket.GetData<UUe.ClothSphereColliderPair>();

		return _refTarget.first;
	}

	public override string GetTooltip() {
		return "first\r\n\r\nThe first SphereCollider of a ClothSphereColliderPair.\r\n\r\n";
	}
}


}
