/*
 * Sets worldVelocityScale on a Cloth component during execution. Execute loads the Cloth from the
 * target socket, takes the scale from worldVelocityScaleSocket when it is active and writes it
 * directly to the component before the base class continues.
 */
using UnityEngine;

using UUe = UnityEngine;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(Cloth), typeof(float))]
[GlyphNodeAttribute( "Physics/Cloth/WorldVelocityScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="WorldVelocityScale_Set")]
public class GlyphClothWorldVelocityScale
	: GlyphOp
{
	public UUe.Cloth _refTarget;
	[GlyphDataSocketAttribute(typeof(UUe.Cloth), true, "Cloth", null, false, true, false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	public float local_worldVelocityScale = 0;
	[GlyphDataSocketAttribute(typeof(float), true, "worldVelocityScale", "local_worldVelocityScale", false, true, false)]
	public GlyphDataSocket worldVelocityScaleSocket;


	public override GlyphExecutionPlug[] Execute(object addl = null) {
		if( !_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);

		_refTarget = _refTargetSocket.GetData<UUe.Cloth>();

		// If the socket is inactive the last scale read is written again; before any read that is
		// 0. For example, a run with 0.8 followed by an unconnected run writes 0.8 both times.
		if( worldVelocityScaleSocket.isItemActive)
			local_worldVelocityScale = worldVelocityScaleSocket.GetData<float>();
		
		_refTarget.worldVelocityScale = local_worldVelocityScale;

		return base.Execute(addl);
	}

	public override string GetTooltip() {
		return "worldVelocityScale\r\n\r\nHow much world-space movement of the character will affect cloth vertices.\r\n\r\n";
	}
}


}
