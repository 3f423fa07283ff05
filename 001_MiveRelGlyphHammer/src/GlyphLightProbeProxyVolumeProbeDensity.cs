/*
 * Assigns a float to a LightProbeProxyVolume's probeDensity on execution. The target volume must
 * arrive on the priority socket or Execute throws. The density comes from its socket when that
 * socket is active and otherwise from local_probeDensity. Control then passes on through the base
 * GlyphOp.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphSupportsPlug( typeof( UnityEngine.LightProbeProxyVolume ), typeof( float ) )]
	[GlyphNode( "LightProbeProxyVolume/ProbeDensity", 100, 100, 0, 8, 0, 20 , 0, false, false, false, true, null, functionSignature = "ProbeDensity_Set" )]
	public class GlyphLightProbeProxyVolumeProbeDensity : GlyphOp
	{
		public UnityEngine.LightProbeProxyVolume _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.LightProbeProxyVolume), true, "LightProbeProxyVolume", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Remembers the last density received and is 0 before any input arrives.
		/// </summary>
		public float local_probeDensity;
		[GlyphDataSocket(typeof(float), true, "probeDensity", "local_probeDensity", false, true, false)]
		public GlyphDataSocket probeDensitySocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(_refTargetSocket.isItemActive == false) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();

			// An inactive socket leaves the stored float untouched, so a run after one that
			// received 2.5 writes 2.5 again.
			if(probeDensitySocket.isItemActive) {
				local_probeDensity = probeDensitySocket.GetData<float>();
			}
			_refTarget.probeDensity = local_probeDensity;

			return base.Execute(addl);
		} // Execute ()


		public override string GetTooltip() {
			return "probeDensity\r\n\r\nInterpolated Light Probe density.\r\n\r\n";
		} // GetTooltip()
	}
}
