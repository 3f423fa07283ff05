/*
 * Assigns an array of SphericalHarmonicsL2 coefficients to a LightProbes object's bakedProbes on
 * execution. The LightProbes target must be active on its socket. The array comes from
 * bakedProbesSocket when that socket is active and otherwise from local_bakedProbes, then
 * execution continues through the base GlyphOp.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphSupportsPlug( typeof( UnityEngine.LightProbes ), typeof( UnityEngine.Rendering.SphericalHarmonicsL2 ) )]
	[GlyphNode( "LightProbes/BakedProbes", 100, 100, 0, 8, 0, 20 , 0, false, false, false, true, null, functionSignature = "BakedProbes_Set" )]
	public class GlyphLightProbesBakedProbes : GlyphOp
	{
		public UnityEngine.LightProbes _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.LightProbes), true, "LightProbes", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Holds the array reference received last, and stays null until a value arrives.
		/// </summary>
		public UnityEngine.Rendering.SphericalHarmonicsL2[] local_bakedProbes;
		/// <summary>
		/// Unlike the scalar setters, this socket names no local field and is flagged as an array
		/// connector.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.Rendering.SphericalHarmonicsL2[]), true, "bakedProbes", (string)null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket bakedProbesSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(_refTargetSocket.isItemActive == false) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LightProbes>();

			// With an inactive socket, the previous array reference is assigned again, or null if
			// none was ever received.
			if(bakedProbesSocket.isItemActive) {
				local_bakedProbes = bakedProbesSocket.GetData<UnityEngine.Rendering.SphericalHarmonicsL2[]>();
			}
			_refTarget.bakedProbes = local_bakedProbes;

			return base.Execute(addl);
		} // Execute ()


		public override string GetTooltip() {
			return "bakedProbes\r\n\r\nCoefficients of baked light probes.\r\n\r\n";
		} // GetTooltip()
	}
}
