/*
 * Reads probeDensity from a LightProbeProxyVolume and offers it as a float data plug. The value is
 * fetched from the volume on the target socket whenever probeDensity_GetData is called.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphSupportsPlug( typeof( UnityEngine.LightProbeProxyVolume ) )]
	[GlyphSupportsSocket( typeof( float ) )]
	[GlyphNode( "LightProbeProxyVolume/ProbeDensity", 100, 100, 0, 8, 0, 20 , 0, false, false, false, true, null, functionSignature = "ProbeDensity_Get" )]
	public class GlyphLightProbeProxyVolumeProbeDensity_Get : GlyphNoOp
	{
		public UnityEngine.LightProbeProxyVolume _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.LightProbeProxyVolume), true, "LightProbeProxyVolume", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "probeDensity_GetData", true, "probeDensity", false, false)]
		public GlyphDataPlug probeDensityPlug;
		/// <summary>
		/// Throws GlyphInvalidDataException without an active target socket. Otherwise it caches
		/// the volume and returns its density boxed as object.
		/// </summary>
		public object probeDensity_GetData()
		{
			if(_refTargetSocket.isItemActive == false) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();
			return _refTarget.probeDensity;
		}

		
		public override string GetTooltip() {
			return "probeDensity\r\n\r\nInterpolated Light Probe density.\r\n\r\n";
		} // GetTooltip()
	}
}
