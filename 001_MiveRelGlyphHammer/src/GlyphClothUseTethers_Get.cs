/*
 * Reads the useTethers flag of a Cloth and offers it as a bool data plug. Nothing happens on
 * execution; each read of the plug calls useTethers_GetData, which fetches the Cloth from the
 * target socket and returns the flag.
 */
using UnityEngine;

using UUe = UnityEngine;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(Cloth))]
[GlyphSupportsSocket(typeof(bool))]
[GlyphNodeAttribute( "Physics/Cloth/UseTethers", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="UseTethers_Get")]
public class GlyphClothUseTethers_Get
	: GlyphNoOp
{
	public UUe.Cloth _refTarget;
	[GlyphDataSocketAttribute(typeof(UUe.Cloth), true, "Cloth", null, false, true, false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlugAttribute(typeof(bool),"useTethers_GetData", true, "useTethers", false, false)]
	public GlyphDataPlug useTethersPlug;


	/// <summary>
	/// Throws GlyphInvalidDataException on an inactive target socket rather than reporting false.
	/// </summary>
	public object useTethers_GetData() {
		if( !_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);

		_refTarget = _refTargetSocket.GetData<UUe.Cloth>();

		return _refTarget.useTethers;
	}

	public override string GetTooltip() {
		return "useTethers\r\n\r\nUse Tether Anchors.\r\n\r\n";
	}
}


}
