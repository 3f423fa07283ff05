/*
 * Sets the second SphereCollider of a ClothSphereColliderPair during execution. Execute loads the
 * pair from the target socket, takes a collider from secondSocket when that socket is active,
 * stores it in the pair's second field and then lets the base class continue; downstream nodes
 * read the edited pair from the result plug.
 */
using UnityEngine;

using UUe = UnityEngine;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(ClothSphereColliderPair), typeof(SphereCollider))]
[GlyphNodeAttribute( "Physics/ClothSphereColliderPair/Second", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Second_Set")]
public class GlyphClothSphereColliderPairSecond
	: GlyphOp
{
	public UUe.ClothSphereColliderPair _refTarget;
	[GlyphDataSocketAttribute(typeof(UUe.ClothSphereColliderPair), true, "ClothSphereColliderPair", null, false, true, false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	/// <summary>
	/// Returns the pair as stored by the last Execute, or the default pair before any run.
	/// </summary>
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(UUe.ClothSphereColliderPair), "ResultGetData", true, "ClothSphereColliderPair")]
	public GlyphDataPlug result;

	public UUe.SphereCollider local_second = null;
	[GlyphDataSocketAttribute(typeof(UUe.SphereCollider), true, "second", null, false, true, false)]
	public GlyphDataSocket secondSocket;


	public override GlyphExecutionPlug[] Execute(object addl = null) {
		if( !_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);

		_refTarget = _refTargetSocket.GetData<UUe.ClothSphereColliderPair>();

		// An inactive socket reuses local_second, which is null until a collider is first read, so
		// an unconnected node clears the second collider.
		if( secondSocket.isItemActive)
			local_second = secondSocket.GetData<UUe.SphereCollider>();
		
		_refTarget.second = local_second;

		return base.Execute(addl);
	}

	public override string GetTooltip() {
		return "second\r\n\r\nThe second SphereCollider of a ClothSphereColliderPair.\r\n\r\n";
	}
}


}
