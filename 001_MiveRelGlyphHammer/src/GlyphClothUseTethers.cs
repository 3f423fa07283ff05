/*
 * Sets useTethers on a Cloth component during execution. Execute loads the Cloth from the target
 * socket, takes the flag from useTethersSocket when it is active and writes it straight to the
 * component, then returns the base class's execution plugs.
 */
using UnityEngine;

using UUe = UnityEngine;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(Cloth), typeof(bool))]
[GlyphNodeAttribute( "Physics/Cloth/UseTethers", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="UseTethers_Set")]
public class GlyphClothUseTethers
	: GlyphOp
{
	public UUe.Cloth _refTarget;
	[GlyphDataSocketAttribute(typeof(UUe.Cloth), true, "Cloth", null, false, true, false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	public bool local_useTethers = false;
	[GlyphDataSocketAttribute(typeof(bool), true, "useTethers", "local_useTethers", false, true, false)]
	public GlyphDataSocket useTethersSocket;


	public override GlyphExecutionPlug[] Execute(object addl = null) {
		if( !_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);

		_refTarget = _refTargetSocket.GetData<UUe.Cloth>();

		// When the socket is inactive the previous value is written again; before any read that is
		// false, which disables tethers.
		if( useTethersSocket.isItemActive)
			local_useTethers = useTethersSocket.GetData<bool>();
		
		_refTarget.useTethers = local_useTethers;

		return base.Execute(addl);
	}

	public override string GetTooltip() {
		return "useTethers\r\n\r\nUse Tether Anchors.\r\n\r\n";
	}
}


}
