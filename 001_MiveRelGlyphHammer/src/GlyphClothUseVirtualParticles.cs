/*
 * Sets useVirtualParticles on a Cloth component during execution, as a float rather than a bool.
 * Execute loads the Cloth from the target socket, takes the value from useVirtualParticlesSocket
 * when it is active and writes it to the component, then passes control to the base class.
 */
using UnityEngine;

using UUe = UnityEngine;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(Cloth), typeof(float))]
[GlyphNodeAttribute( "Physics/Cloth/UseVirtualParticles", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="UseVirtualParticles_Set")]
public class GlyphClothUseVirtualParticles
	: GlyphOp
{
	public UUe.Cloth _refTarget;
	[GlyphDataSocketAttribute(typeof(UUe.Cloth), true, "Cloth", null, false, true, false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	/// <summary>
	/// Persists between runs and is written even when its socket is inactive: it starts at 0, and
	/// after a run that read 1, later unconnected runs keep writing 1.
	/// </summary>
	public float local_useVirtualParticles = 0;
	[GlyphDataSocketAttribute(typeof(float), true, "useVirtualParticles", "local_useVirtualParticles", false, true, false)]
	public GlyphDataSocket useVirtualParticlesSocket;


	/// <summary>
	/// Throws GlyphInvalidDataException before anything is read when no Cloth is available.
	/// </summary>
	public override GlyphExecutionPlug[] Execute(object addl = null) {
		if( !_refTargetSocket.isItemActive)
			throw new GlyphInvalidDataException(_refTargetSocket);

		_refTarget = _refTargetSocket.GetData<UUe.Cloth>();

		if( useVirtualParticlesSocket.isItemActive)
			local_useVirtualParticles = useVirtualParticlesSocket.GetData<float>();
		
		_refTarget.useVirtualParticles = local_useVirtualParticles;

		return base.Execute(addl);
	}

	public override string GetTooltip() {
		return "useVirtualParticles\r\n\r\nAdd one virtual particle per triangle to improve collision stability.\r\n\r\n";
	}
}


}
