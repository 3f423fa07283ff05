/*
 * Writes a RefreshMode enum value into a LightProbeProxyVolume's refreshMode during execution. An
 * inactive target socket throws before anything else happens. The mode comes from
 * refreshModeSocket when that socket is active, otherwise from local_refreshMode. Control then
 * moves on through the base GlyphOp.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphSupportsPlug( typeof( UnityEngine.LightProbeProxyVolume ), typeof( UnityEngine.LightProbeProxyVolume.RefreshMode ) )]
	[GlyphNode( "LightProbeProxyVolume/RefreshMode", 100, 100, 0, 8, 0, 20 , 0, false, false, false, true, null, functionSignature = "RefreshMode_Set" )]
	public class GlyphLightProbeProxyVolumeRefreshMode : GlyphOp
	{
		public UnityEngine.LightProbeProxyVolume _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.LightProbeProxyVolume), true, "LightProbeProxyVolume", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Stores the last mode received across executions and starts at the enum's zero value.
		/// </summary>
		public UnityEngine.LightProbeProxyVolume.RefreshMode local_refreshMode;
		[GlyphDataSocket(typeof(UnityEngine.LightProbeProxyVolume.RefreshMode), true, "refreshMode", "local_refreshMode", false, true, false)]
		public GlyphDataSocket refreshModeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(_refTargetSocket.isItemActive == false) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();

			// Skipping this read still leaves the assignment below in place, so the stored mode is
			// reapplied on every run.
			if(refreshModeSocket.isItemActive) {
				local_refreshMode = refreshModeSocket.GetData<UnityEngine.LightProbeProxyVolume.RefreshMode>();
			}
			_refTarget.refreshMode = local_refreshMode;

			return base.Execute(addl);
		} // Execute ()


		public override string GetTooltip() {
			return "refreshMode\r\n\r\nSets the way the Light Probe Proxy Volume refreshes.\r\n\r\n";
		} // GetTooltip()
	}
}
