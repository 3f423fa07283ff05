/*
 * Reads refreshMode from a LightProbeProxyVolume and offers it as a RefreshMode data plug.
 * refreshMode_GetData looks up the volume from the target socket each time it is called.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphSupportsPlug( typeof( UnityEngine.LightProbeProxyVolume ) )]
	[GlyphSupportsSocket( typeof( UnityEngine.LightProbeProxyVolume.RefreshMode ) )]
	[GlyphNode( "LightProbeProxyVolume/RefreshMode", 100, 100, 0, 8, 0, 20 , 0, false, false, false, true, null, functionSignature = "RefreshMode_Get" )]
	public class GlyphLightProbeProxyVolumeRefreshMode_Get : GlyphNoOp
	{
		public UnityEngine.LightProbeProxyVolume _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.LightProbeProxyVolume), true, "LightProbeProxyVolume", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(UnityEngine.LightProbeProxyVolume.RefreshMode), "refreshMode_GetData", true, "refreshMode", false, false)]
		public GlyphDataPlug refreshModePlug;
		/// <summary>
		/// Throws GlyphInvalidDataException if no target is active. Otherwise it stores the volume
		/// in _refTarget and returns its refresh mode boxed as object.
		/// </summary>
		public object refreshMode_GetData()
		{
			if(_refTargetSocket.isItemActive == false) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();
			return _refTarget.refreshMode;
		}

		
		public override string GetTooltip() {
			return "refreshMode\r\n\r\nSets the way the Light Probe Proxy Volume refreshes.\r\n\r\n";
		} // GetTooltip()
	}
}
