/*
 * Reads the useGravity flag of a Cloth and offers it as a bool data plug. The node does no work on
 * execution; each read of the plug runs useGravity_GetData, which fetches the Cloth from the
 * target socket and returns the flag.
 */
using UnityEngine;

using UUe = UnityEngine;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(Cloth))]
[GlyphSupportsSocket(typeof(bool))]
[GlyphNodeAttribute( "Physics/Cloth/UseGravity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="UseGravity_Get")]
public class GlyphClothUseGravity_Get
	: GlyphNoOp
{
	public UUe.Cloth _refTarget;
	[GlyphDataSocketAttribute(typeof(UUe.Cloth), true, "Cloth", null, false, true, false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlugAttribute(typeof(bool),"useGravity_GetData", true, "useGravity", false, false)]
	public GlyphDataPlug useGravityPlug;


	/// <summary>
	/// Throws GlyphInvalidDataException when the target socket is inactive, instead of reporting
	/// false.
	/// </summary>
	public object useGravity_GetData() {
		if( !_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);

		_refTarget = _refTargetSocket.GetData<UUe.Cloth>();

		return _refTarget.useGravity;
	}

	public override string GetTooltip() {
		return "useGravity\r\n\r\nShould gravity affect the cloth simulation?\r\n\r\n";
	}
}


}
