/*
 * Sets a LightProbeProxyVolume's probePositionMode from a ProbePositionMode enum value when
 * executed. The target volume is mandatory and read first. The mode is taken from the value socket
 * when that socket is active and otherwise from local_probePositionMode, which retains the last
 * mode seen. After the assignment, execution continues through the base GlyphOp.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphSupportsPlug( typeof( UnityEngine.LightProbeProxyVolume ), typeof( UnityEngine.LightProbeProxyVolume.ProbePositionMode ) )]
	[GlyphNode( "LightProbeProxyVolume/ProbePositionMode", 100, 100, 0, 8, 0, 20 , 0, false, false, false, true, null, functionSignature = "ProbePositionMode_Set" )]
	public class GlyphLightProbeProxyVolumeProbePositionMode : GlyphOp
	{
		public UnityEngine.LightProbeProxyVolume _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.LightProbeProxyVolume), true, "LightProbeProxyVolume", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Persists between runs, and until a value arrives it holds the enum's zero value.
		/// </summary>
		public UnityEngine.LightProbeProxyVolume.ProbePositionMode local_probePositionMode;
		[GlyphDataSocket(typeof(UnityEngine.LightProbeProxyVolume.ProbePositionMode), true, "probePositionMode", "local_probePositionMode", false, true, false)]
		public GlyphDataSocket probePositionModeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(_refTargetSocket.isItemActive == false) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();

			// If nothing active is connected, the previously stored mode is assigned again rather
			// than being skipped.
			if(probePositionModeSocket.isItemActive) {
				local_probePositionMode = probePositionModeSocket.GetData<UnityEngine.LightProbeProxyVolume.ProbePositionMode>();
			}
			_refTarget.probePositionMode = local_probePositionMode;

			return base.Execute(addl);
		} // Execute ()


		public override string GetTooltip() {
			return "probePositionMode\r\n\r\nThe mode in which the interpolated Light Probe positions are generated.\r\n\r\n";
		} // GetTooltip()
	}
}
