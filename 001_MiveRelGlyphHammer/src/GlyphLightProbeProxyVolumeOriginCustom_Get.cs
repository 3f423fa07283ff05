/*
 * Reads originCustom from a LightProbeProxyVolume and publishes it on a Vector3 data plug. The
 * plug's getter, originCustom_GetData, re-reads the volume from the target socket on every call.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphSupportsPlug( typeof( UnityEngine.LightProbeProxyVolume ) )]
	[GlyphSupportsSocket( typeof( UnityEngine.Vector3 ) )]
	[GlyphNode( "LightProbeProxyVolume/OriginCustom", 100, 100, 0, 8, 0, 20 , 0, false, false, false, true, null, functionSignature = "OriginCustom_Get" )]
	public class GlyphLightProbeProxyVolumeOriginCustom_Get : GlyphNoOp
	{
		public UnityEngine.LightProbeProxyVolume _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.LightProbeProxyVolume), true, "LightProbeProxyVolume", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(UnityEngine.Vector3), "originCustom_GetData", true, "originCustom", false, false)]
		public GlyphDataPlug originCustomPlug;
		/// <summary>
		/// An inactive target socket raises GlyphInvalidDataException. Otherwise the volume is
		/// stored in _refTarget and the vector is returned boxed as object.
		/// </summary>
		public object originCustom_GetData()
		{
			if(_refTargetSocket.isItemActive == false) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();
			return _refTarget.originCustom;
		}

		
		public override string GetTooltip() {
			return "originCustom\r\n\r\nThe local-space origin of the bounding box in which the 3D grid of interpolated Light Probes is generated.\r\n\r\n";
		} // GetTooltip()
	}
}
