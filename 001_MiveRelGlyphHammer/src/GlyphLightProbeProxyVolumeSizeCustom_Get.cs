/*
 * Reads sizeCustom from a LightProbeProxyVolume and exposes it on a Vector3 data plug. The size is
 * read from the volume on the target socket each time sizeCustom_GetData is called.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphSupportsPlug( typeof( UnityEngine.LightProbeProxyVolume ) )]
	[GlyphSupportsSocket( typeof( UnityEngine.Vector3 ) )]
	[GlyphNode( "LightProbeProxyVolume/SizeCustom", 100, 100, 0, 8, 0, 20 , 0, false, false, false, true, null, functionSignature = "SizeCustom_Get" )]
	public class GlyphLightProbeProxyVolumeSizeCustom_Get : GlyphNoOp
	{
		public UnityEngine.LightProbeProxyVolume _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.LightProbeProxyVolume), true, "LightProbeProxyVolume", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(UnityEngine.Vector3), "sizeCustom_GetData", true, "sizeCustom", false, false)]
		public GlyphDataPlug sizeCustomPlug;
		/// <summary>
		/// Throws GlyphInvalidDataException when the target socket is inactive. Otherwise it caches
		/// the volume and returns the vector boxed as object.
		/// </summary>
		public object sizeCustom_GetData()
		{
			if(_refTargetSocket.isItemActive == false) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();
			return _refTarget.sizeCustom;
		}

		
		public override string GetTooltip() {
			return "sizeCustom\r\n\r\nThe size of the bounding box in which the 3D grid of interpolated Light Probes is generated.\r\n\r\n";
		} // GetTooltip()
	}
}
