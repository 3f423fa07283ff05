/*
 * Calls Update on a LightProbeProxyVolume as an execution step. Execute reads the volume from the
 * required target socket and invokes Update on it. It then returns through the base GlyphOp; there
 * is no value input.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;
	using System;

	[GlyphSupportsPlug( typeof( UnityEngine.LightProbeProxyVolume ) )]
	[GlyphNode( "LightProbeProxyVolume/Update", 100, 100, 0, 8, 0, 20 , 0, false, false, false, true, null, functionSignature = "Update ()" )]
	public class GlyphLightProbeProxyVolumeUpdate : GlyphOp
	{
		public UnityEngine.LightProbeProxyVolume _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.LightProbeProxyVolume), true, "LightProbeProxyVolume", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(_refTargetSocket.isItemActive == false) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();
			// An inactive target socket throws before this call is reached, so Update never runs
			// without a volume.
			_refTarget.Update();

			return base.Execute(addl);
		} // Execute ()


		public override string GetTooltip() {
			return "Void LightProbeProxyVolume.Update()\r\n\r\nTriggers an update of the Light Probe Proxy Volume.\r\n\r\n";
		} // GetTooltip()
	}
}
