/*
 * Sets worldAccelerationScale on a Cloth component during execution. Execute loads the Cloth from
 * the target socket, takes the scale from worldAccelerationScaleSocket when it is active and
 * writes it to the component, then returns the base class's execution plugs; no result plug is
 * needed because the component is edited in place.
 */
using UnityEngine;

using UUe = UnityEngine;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(Cloth), typeof(float))]
[GlyphNodeAttribute( "Physics/Cloth/WorldAccelerationScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="WorldAccelerationScale_Set")]
public class GlyphClothWorldAccelerationScale
	: GlyphOp
{
	public UUe.Cloth _refTarget;
	[GlyphDataSocketAttribute(typeof(UUe.Cloth), true, "Cloth", null, false, true, false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	public float local_worldAccelerationScale = 0;
	[GlyphDataSocketAttribute(typeof(float), true, "worldAccelerationScale", "local_worldAccelerationScale", false, true, false)]
	public GlyphDataSocket worldAccelerationScaleSocket;


	public override GlyphExecutionPlug[] Execute(object addl = null) {
		if( !_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);

		_refTarget = _refTargetSocket.GetData<UUe.Cloth>();

		// An inactive socket leaves the stored scale unchanged, 0 before any read, and that value
		// is still written, so an unconnected node first sets the scale to 0.
		if( worldAccelerationScaleSocket.isItemActive)
			local_worldAccelerationScale = worldAccelerationScaleSocket.GetData<float>();
		
		_refTarget.worldAccelerationScale = local_worldAccelerationScale;

		return base.Execute(addl);
	}

	public override string GetTooltip() {
		return "worldAccelerationScale\r\n\r\nHow much world-space acceleration of the character will affect cloth vertices.\r\n\r\n";
	}
}


}
