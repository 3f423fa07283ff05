/*
 * Sets collisionSphereDistance on a ClothSkinningCoefficient when the node executes. Execute reads
 * the coefficient from the target socket into _refTarget, takes the distance from its socket when
 * that socket is active, writes it into _refTarget and then returns whatever execution plugs the
 * base class gives. The edited coefficient leaves the node through the result plug, which hands
 * out _refTarget.
 */
using UnityEngine;

using UUe = UnityEngine;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(ClothSkinningCoefficient), typeof(float))]
[GlyphNodeAttribute( "Physics/ClothSkinningCoefficient/CollisionSphereDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CollisionSphereDistance_Set")]
public class GlyphClothSkinningCoefficientCollisionSphereDistance
	: GlyphOp
{
	public UUe.ClothSkinningCoefficient _refTarget;
	[GlyphDataSocketAttribute(typeof(UUe.ClothSkinningCoefficient), true, "ClothSkinningCoefficient", null, false, true, false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	/// <summary>
	/// Returns the coefficient stored by the last Execute, so a read before the node has run gives
	/// the field's default value.
	/// </summary>
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(UUe.ClothSkinningCoefficient), "ResultGetData", true, "ClothSkinningCoefficient")]
	public GlyphDataPlug result;

	public float local_collisionSphereDistance = 0;
	[GlyphDataSocketAttribute(typeof(float), true, "collisionSphereDistance", "local_collisionSphereDistance", false, true, false)]
	public GlyphDataSocket collisionSphereDistanceSocket;


	public override GlyphExecutionPlug[] Execute(object addl = null) {
		// With no active target there is nothing to edit, so execution stops with
		// GlyphInvalidDataException.
		if( !_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);

		_refTarget = _refTargetSocket.GetData<UUe.ClothSkinningCoefficient>();

		// When the socket is inactive the field keeps its last value, 0 at first, and that value
		// is written again; for example, after one run with 0.5 an unconnected run still writes
		// 0.5.
		if( collisionSphereDistanceSocket.isItemActive)
			local_collisionSphereDistance = collisionSphereDistanceSocket.GetData<float>();
		
		_refTarget.collisionSphereDistance = local_collisionSphereDistance;

		return base.Execute(addl);
	}

	public override string GetTooltip() {
		return "collisionSphereDistance\r\n\r\nDefinition of a sphere a vertex is not allowed to enter. This allows collision against the animated cloth.\r\n\r\n";
	}
}


}
