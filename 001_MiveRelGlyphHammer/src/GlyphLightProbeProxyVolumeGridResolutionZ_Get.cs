/*
 * Reads gridResolutionZ from a LightProbeProxyVolume and offers it as an int data plug. The plug
 * attribute names gridResolutionZ_GetData as its getter, so the value is read from the connected
 * volume each time that method is called.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphSupportsPlug( typeof( UnityEngine.LightProbeProxyVolume ) )]
	[GlyphSupportsSocket( typeof( int ) )]
	[GlyphNode( "LightProbeProxyVolume/GridResolutionZ", 100, 100, 0, 8, 0, 20 , 0, false, false, false, true, null, functionSignature = "GridResolutionZ_Get" )]
	public class GlyphLightProbeProxyVolumeGridResolutionZ_Get : GlyphNoOp
	{
		public UnityEngine.LightProbeProxyVolume _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.LightProbeProxyVolume), true, "LightProbeProxyVolume", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(int), "gridResolutionZ_GetData", true, "gridResolutionZ", false, false)]
		public GlyphDataPlug gridResolutionZPlug;
		/// <summary>
		/// Throws GlyphInvalidDataException when the target socket is inactive. Otherwise it caches
		/// the volume in _refTarget and returns the property boxed as object.
		/// </summary>
		public object gridResolutionZ_GetData()
		{
			if(_refTargetSocket.isItemActive == false) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();
			return _refTarget.gridResolutionZ;
		}

		
		public override string GetTooltip() {
			return "gridResolutionZ\r\n\r\nThe 3D grid resolution on the z-axis.\r\n\r\n";
		} // GetTooltip()
	}
}
