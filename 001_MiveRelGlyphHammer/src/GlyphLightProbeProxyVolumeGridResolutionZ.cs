/*
 * Writes an int into a LightProbeProxyVolume's gridResolutionZ when the graph executes this node.
 * Execute takes the volume from the priority target socket and the value from the value socket, or
 * keeps the value stored in local_gridResolutionZ. It assigns the value and then passes control on
 * through the base GlyphOp.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphSupportsPlug( typeof( UnityEngine.LightProbeProxyVolume ), typeof( int ) )]
	[GlyphNode( "LightProbeProxyVolume/GridResolutionZ", 100, 100, 0, 8, 0, 20 , 0, false, false, false, true, null, functionSignature = "GridResolutionZ_Set" )]
	public class GlyphLightProbeProxyVolumeGridResolutionZ : GlyphOp
	{
		public UnityEngine.LightProbeProxyVolume _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.LightProbeProxyVolume), true, "LightProbeProxyVolume", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Holds the last value received, so it persists between executions and starts at 0.
		/// </summary>
		public int local_gridResolutionZ;
		[GlyphDataSocket(typeof(int), true, "gridResolutionZ", "local_gridResolutionZ", false, true, false)]
		public GlyphDataSocket gridResolutionZSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(_refTargetSocket.isItemActive == false) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LightProbeProxyVolume>();

			// If the value socket is inactive, the stored number is reused: after a run that
			// received 16, the next run writes 16 again.
			if(gridResolutionZSocket.isItemActive) {
				local_gridResolutionZ = gridResolutionZSocket.GetData<int>();
			}
			_refTarget.gridResolutionZ = local_gridResolutionZ;

			return base.Execute(addl);
		} // Execute ()


		public override string GetTooltip() {
			return "gridResolutionZ\r\n\r\nThe 3D grid resolution on the z-axis.\r\n\r\n";
		} // GetTooltip()
	}
}
