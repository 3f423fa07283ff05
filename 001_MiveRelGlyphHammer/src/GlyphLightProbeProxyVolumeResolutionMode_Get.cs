/*
 * Reads resolutionMode from a LightProbeProxyVolume and publishes it on a ResolutionMode data
 * plug. The plug's getter, resolutionMode_GetData, re-resolves the target volume from its socket
 * on each call.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphSupportsPlug( typeof( UnityEngine.LightProbeProxyVolume ) )]
	[GlyphSupportsSocket( typeof( UnityEngine.LightProbeProxyVolume.ResolutionMode ) )]
	[GlyphNode( "LightProbeProxyVolume/ResolutionMode", 100, 100, 0, 8, 0, 20 , 0, false, false, false, true, null, functionSignature = "ResolutionMode_Get" )]
	public class GlyphLightProbeProxyVolumeResolutionMode_Get : GlyphNoOp
	{
		public UnityEngine.LightProbeProxyVolume _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.LightProbeProxyVolume), true, "LightProbeProxyVolume", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(UnityEngine.LightProbeProxyVolume.ResolutionMode), "resolutionMode_GetData", true, "resolutionMode", false, false)]
		public GlyphDataPlug resolutionModePlug;
		/// <summary>
		/// An inactive target socket produces GlyphInvalidDataException. Otherwise the volume is
		/// cached in _refTarget and its resolution mode is returned boxed as object.
		/// </summary>
		public object resolutionMode_GetData()
		{
			if(_refTargetSocket.isItemActive == false) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();
			return _refTarget.resolutionMode;
		}

		
		public override string GetTooltip() {
			return "resolutionMode\r\n\r\nThe resolution mode for generating the grid of interpolated Light Probes.\r\n\r\n";
		} // GetTooltip()
	}
}
