/*
 * Sets maxDistance on a ClothSkinningCoefficient during execution. Execute checks the target
 * socket, loads the coefficient, takes the new distance from maxDistanceSocket when it is active
 * and writes it before passing control to the base class; downstream nodes get the edited
 * coefficient from the result plug.
 */
using System.Linq;
using UnityEngine;

using UUe = UnityEngine;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(ClothSkinningCoefficient), typeof(float))]
[GlyphNodeAttribute( "Physics/ClothSkinningCoefficient/MaxDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="MaxDistance_Set")]
public class GlyphClothSkinningCoefficientMaxDistance
	: GlyphOp
{
	public UUe.ClothSkinningCoefficient _refTarget;
	[GlyphDataSocketAttribute(typeof(UUe.ClothSkinningCoefficient), true, "ClothSkinningCoefficient", null, false, true, false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;
	/// <summary>
	/// Hands out the coefficient as the last Execute left it; before any run this is the default
	/// struct.
	/// </summary>
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(UUe.ClothSkinningCoefficient), "ResultGetData", true, "ClothSkinningCoefficient")]
	public GlyphDataPlug result;

	public float local_maxDistance = 0;
	[GlyphDataSocketAttribute(typeof(float), true, "maxDistance", "local_maxDistance", false, true, false)]
	public GlyphDataSocket maxDistanceSocket;


	public override GlyphExecutionPlug[] Execute(object addl = null) {
		// Without an active target the node cannot produce a coefficient, so execution fails with
		// GlyphInvalidDataException.
		if( !_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);

		// _refTarget is a copy of the struct, so the change below lives in this node's field, which
		// the result plug hands on.
		_refTarget = _refTargetSocket.GetData<UUe.ClothSkinningCoefficient>();

		// An inactive socket leaves local_maxDistance as it was, 0 before any read, and that stale
		// value is still written: a run with 2 followed by an unconnected run writes 2 both times.
		if( maxDistanceSocket.isItemActive)
			local_maxDistance = maxDistanceSocket.GetData<float>();
		
		_refTarget.maxDistance = local_maxDistance;

		return base.Execute(addl);
	}

	public override string GetTooltip() {
		return "maxDistance\r\n\r\nDistance a vertex is allowed to travel from the skinned mesh vertex position.\r\n\r\n";
	}
}


}
