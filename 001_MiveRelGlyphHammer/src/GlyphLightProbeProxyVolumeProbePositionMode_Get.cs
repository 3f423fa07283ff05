/*
 * Reads probePositionMode from a LightProbeProxyVolume and exposes it as a ProbePositionMode data
 * plug. The target volume is resolved anew each time probePositionMode_GetData runs, so the plug
 * reflects the volume's current mode.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphSupportsPlug( typeof( UnityEngine.LightProbeProxyVolume ) )]
	[GlyphSupportsSocket( typeof( UnityEngine.LightProbeProxyVolume.ProbePositionMode ) )]
	[GlyphNode( "LightProbeProxyVolume/ProbePositionMode", 100, 100, 0, 8, 0, 20 , 0, false, false, false, true, null, functionSignature = "ProbePositionMode_Get" )]
	public class GlyphLightProbeProxyVolumeProbePositionMode_Get : GlyphNoOp
	{
		public UnityEngine.LightProbeProxyVolume _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.LightProbeProxyVolume), true, "LightProbeProxyVolume", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(UnityEngine.LightProbeProxyVolume.ProbePositionMode), "probePositionMode_GetData", true, "probePositionMode", false, false)]
		public GlyphDataPlug probePositionModePlug;
		/// <summary>
		/// Raises GlyphInvalidDataException when the target socket is inactive. Otherwise it caches
		/// the volume in _refTarget and returns the enum boxed as object.
		/// </summary>
		public object probePositionMode_GetData()
		{
			if(_refTargetSocket.isItemActive == false) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();
			return _refTarget.probePositionMode;
		}

		
		public override string GetTooltip() {
			return "probePositionMode\r\n\r\nThe mode in which the interpolated Light Probe positions are generated.\r\n\r\n";
		} // GetTooltip()
	}
}
