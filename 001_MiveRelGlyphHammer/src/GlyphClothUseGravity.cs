/*
 * Switches gravity on or off for a Cloth component during execution. Execute loads the Cloth from
 * the target socket, takes the flag from useGravitySocket when it is active and writes it to the
 * component. Since Cloth is a class, the change lands on the component itself, and the node has no
 * result plug.
 */
using UnityEngine;

using UUe = UnityEngine;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(Cloth), typeof(bool))]
[GlyphNodeAttribute( "Physics/Cloth/UseGravity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="UseGravity_Set")]
public class GlyphClothUseGravity
	: GlyphOp
{
	public UUe.Cloth _refTarget;
	[GlyphDataSocketAttribute(typeof(UUe.Cloth), true, "Cloth", null, false, true, false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	public bool local_useGravity = false;
	[GlyphDataSocketAttribute(typeof(bool), true, "useGravity", "local_useGravity", false, true, false)]
	public GlyphDataSocket useGravitySocket;


	public override GlyphExecutionPlug[] Execute(object addl = null) {
		if( !_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);

		_refTarget = _refTargetSocket.GetData<UUe.Cloth>();

		// An inactive socket reuses the last flag read, false before any read, so an unconnected
		// node turns gravity off.
		if( useGravitySocket.isItemActive)
			local_useGravity = useGravitySocket.GetData<bool>();
		
		_refTarget.useGravity = local_useGravity;

		return base.Execute(addl);
	}

	public override string GetTooltip() {
		return "useGravity\r\n\r\nShould gravity affect the cloth simulation?\r\n\r\n";
	}
}


}
