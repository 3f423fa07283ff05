/*
 * Sets the sizeCustom vector of a LightProbeProxyVolume when executed. Execute resolves the volume
 * from the required target socket, then takes a Vector3 from sizeCustomSocket when that socket is
 * active or falls back to local_sizeCustom. It assigns the size and then continues through the
 * base GlyphOp.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphSupportsPlug( typeof( UnityEngine.LightProbeProxyVolume ), typeof( UnityEngine.Vector3 ) )]
	[GlyphNode( "LightProbeProxyVolume/SizeCustom", 100, 100, 0, 8, 0, 20 , 0, false, false, false, true, null, functionSignature = "SizeCustom_Set" )]
	public class GlyphLightProbeProxyVolumeSizeCustom : GlyphOp
	{
		public UnityEngine.LightProbeProxyVolume _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.LightProbeProxyVolume), true, "LightProbeProxyVolume", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Retains the last size received and begins as (0, 0, 0), which is assigned if nothing was
		/// ever connected.
		/// </summary>
		public UnityEngine.Vector3 local_sizeCustom;
		[GlyphDataSocket(typeof(UnityEngine.Vector3), true, "sizeCustom", "local_sizeCustom", false, true, false)]
		public GlyphDataSocket sizeCustomSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(_refTargetSocket.isItemActive == false) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();

			// After a run that received (4, 2, 4), an inactive socket causes (4, 2, 4) to be
			// written again.
			if(sizeCustomSocket.isItemActive) {
				local_sizeCustom = sizeCustomSocket.GetData<UnityEngine.Vector3>();
			}
			_refTarget.sizeCustom = local_sizeCustom;

			return base.Execute(addl);
		} // Execute ()


		public override string GetTooltip() {
			return "sizeCustom\r\n\r\nThe size of the bounding box in which the 3D grid of interpolated Light Probes is generated.\r\n\r\n";
		} // GetTooltip()
	}
}
