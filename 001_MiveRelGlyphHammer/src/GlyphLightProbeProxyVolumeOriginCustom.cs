/*
 * Sets the local-space originCustom vector of a LightProbeProxyVolume when the node executes.
 * Execute requires an active target socket and reads the volume from it. It takes a Vector3 from
 * the value socket if that socket is active, or else reuses local_originCustom, then assigns the
 * vector and continues through the base GlyphOp.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphSupportsPlug( typeof( UnityEngine.LightProbeProxyVolume ), typeof( UnityEngine.Vector3 ) )]
	[GlyphNode( "LightProbeProxyVolume/OriginCustom", 100, 100, 0, 8, 0, 20 , 0, false, false, false, true, null, functionSignature = "OriginCustom_Set" )]
	public class GlyphLightProbeProxyVolumeOriginCustom : GlyphOp
	{
		public UnityEngine.LightProbeProxyVolume _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.LightProbeProxyVolume), true, "LightProbeProxyVolume", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Keeps the most recent vector across executions and starts as (0, 0, 0).
		/// </summary>
		public UnityEngine.Vector3 local_originCustom;
		[GlyphDataSocket(typeof(UnityEngine.Vector3), true, "originCustom", "local_originCustom", false, true, false)]
		public GlyphDataSocket originCustomSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(_refTargetSocket.isItemActive == false) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();

			// With the socket inactive, a vector such as (1, 2, 3) received on an earlier run is
			// written again unchanged.
			if(originCustomSocket.isItemActive) {
				local_originCustom = originCustomSocket.GetData<UnityEngine.Vector3>();
			}
			_refTarget.originCustom = local_originCustom;

			return base.Execute(addl);
		} // Execute ()


		public override string GetTooltip() {
			return "originCustom\r\n\r\nThe local-space origin of the bounding box in which the 3D grid of interpolated Light Probes is generated.\r\n\r\n";
		} // GetTooltip()
	}
}
