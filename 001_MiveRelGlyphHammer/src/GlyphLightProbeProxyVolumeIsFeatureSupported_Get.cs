/*
 * Exposes the static LightProbeProxyVolume.isFeatureSupported flag as a bool data plug.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphSupportsSocket( typeof( bool ) )]
	[GlyphNode( "LightProbeProxyVolume/IsFeatureSupported", 100, 100, 0, 8, 0, 20 , 0, false, false, false, true, null, functionSignature = "IsFeatureSupported_Get" )]
	public class GlyphLightProbeProxyVolumeIsFeatureSupported_Get : GlyphNoOp
	{

		[GlyphDataPlug(typeof(bool), "isFeatureSupported_GetData", true, "isFeatureSupported", false, false)]
		public GlyphDataPlug isFeatureSupportedPlug;
		/// <summary>
		/// The flag is static, so there is no target socket and no input check, unlike the instance
		/// getters. The bool is returned boxed as object.
		/// </summary>
		public object isFeatureSupported_GetData()
		{
			return UnityEngine.LightProbeProxyVolume.isFeatureSupported;
		}

		
		public override string GetTooltip() {
			return "isFeatureSupported\r\n\r\nChecks if Light Probe Proxy Volumes are supported.\r\n\r\n";
		} // GetTooltip()
	}
}
