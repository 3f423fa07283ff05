/*
 * Reads useVirtualParticles from a Cloth and offers it as a float data plug. The node does nothing
 * on execution; each read of the plug runs useVirtualParticles_GetData, which fetches the Cloth
 * from the target socket and returns that value.
 */
using UnityEngine;

using UUe = UnityEngine;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(Cloth))]
[GlyphSupportsSocket(typeof(float))]
[GlyphNodeAttribute( "Physics/Cloth/UseVirtualParticles", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="UseVirtualParticles_Get")]
public class GlyphClothUseVirtualParticles_Get
	: GlyphNoOp
{
	public UUe.Cloth _refTarget;
	[GlyphDataSocketAttribute(typeof(UUe.Cloth), true, "Cloth", null, false, true, false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlugAttribute(typeof(float),"useVirtualParticles_GetData", true, "useVirtualParticles", false, false)]
	public GlyphDataPlug useVirtualParticlesPlug;


	/// <summary>
	/// An inactive target socket raises GlyphInvalidDataException instead of returning 0.
	/// </summary>
	public object useVirtualParticles_GetData() {
		if( !_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);

		// The Cloth is fetched again on every read.
		_refTarget = _refTargetSocket.GetData<UUe.Cloth>();

		return _refTarget.useVirtualParticles;
	}

	public override string GetTooltip() {
		return "useVirtualParticles\r\n\r\nAdd one virtual particle per triangle to improve collision stability.\r\n\r\n";
	}
}


}
