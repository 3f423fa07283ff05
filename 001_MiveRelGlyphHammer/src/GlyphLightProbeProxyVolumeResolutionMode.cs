/*
 * Assigns a ResolutionMode enum value to a LightProbeProxyVolume's resolutionMode when the node
 * executes. The volume must be supplied on the priority target socket, or Execute throws
 * GlyphInvalidDataException. The mode is read from its socket if that socket is active and
 * otherwise from local_resolutionMode. After assigning the mode, the base GlyphOp carries
 * execution on.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphSupportsPlug( typeof( UnityEngine.LightProbeProxyVolume ), typeof( UnityEngine.LightProbeProxyVolume.ResolutionMode ) )]
	[GlyphNode( "LightProbeProxyVolume/ResolutionMode", 100, 100, 0, 8, 0, 20 , 0, false, false, false, true, null, functionSignature = "ResolutionMode_Set" )]
	public class GlyphLightProbeProxyVolumeResolutionMode : GlyphOp
	{
		public UnityEngine.LightProbeProxyVolume _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.LightProbeProxyVolume), true, "LightProbeProxyVolume", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Keeps the most recent mode between runs and holds the enum's zero value before any
		/// input.
		/// </summary>
		public UnityEngine.LightProbeProxyVolume.ResolutionMode local_resolutionMode;
		[GlyphDataSocket(typeof(UnityEngine.LightProbeProxyVolume.ResolutionMode), true, "resolutionMode", "local_resolutionMode", false, true, false)]
		public GlyphDataSocket resolutionModeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(_refTargetSocket.isItemActive == false) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();

			// An inactive socket means the mode kept from an earlier run, or the zero default, is
			// what gets written.
			if(resolutionModeSocket.isItemActive) {
				local_resolutionMode = resolutionModeSocket.GetData<UnityEngine.LightProbeProxyVolume.ResolutionMode>();
			}
			_refTarget.resolutionMode = local_resolutionMode;

			return base.Execute(addl);
		} // Execute ()


		public override string GetTooltip() {
			return "resolutionMode\r\n\r\nThe resolution mode for generating the grid of interpolated Light Probes.\r\n\r\n";
		} // GetTooltip()
	}
}
