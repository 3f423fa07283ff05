/*
 * Sets the first SphereCollider of a ClothSphereColliderPair during execution. Execute loads the
 * pair from the target socket, takes a collider from firstSocket when that socket is active,
 * stores it in the pair's first field and passes control to the base class; the edited pair is
 * read downstream through the result plug.
 */
using UnityEngine;

using UUe = UnityEngine;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(ClothSphereColliderPair), typeof(SphereCollider))]
[GlyphNodeAttribute( "Physics/ClothSphereColliderPair/First", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="First_Set")]
public class GlyphClothSphereColliderPairFirst
	: GlyphOp
{
	public UUe.ClothSphereColliderPair _refTarget;
	[GlyphDataSocketAttribute(typeof(UUe.ClothSphereColliderPair), true, "ClothSphereColliderPair", null, false, true, false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	/// <summary>
	/// Gives the pair as the last Execute left it, or the default pair before any run.
	/// </summary>
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(UUe.ClothSphereColliderPair), "ResultGetData", true, "ClothSphereColliderPair")]
	public GlyphDataPlug result;

	public UUe.SphereCollider local_first = null;
	[GlyphDataSocketAttribute(typeof(UUe.SphereCollider), true, "first", null, false, true, false)]
	public GlyphDataSocket firstSocket;


	public override GlyphExecutionPlug[] Execute(object addl = null) {
		if( !_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);

		_refTarget = _refTargetSocket.GetData<UUe.ClothSphereColliderPair>();

		// If firstSocket has never been active, local_first is still null and Execute writes null
		// into the pair; otherwise the last collider read is written again.
		if( firstSocket.isItemActive)
			local_first = firstSocket.GetData<UUe.SphereCollider>();
		
		_refTarget.first = local_first;

		return base.Execute(addl);
	}

	public override string GetTooltip() {
		return "first\r\n\r\nThe first SphereCollider of a ClothSphereColliderPair.\r\n\r\n";
	}
}


}
