/*
 * Reads the bakedProbes array from a LightProbes object and offers it on a data plug. The plug is
 * declared with the element type SphericalHarmonicsL2 and flagged as an array connector, while
 * bakedProbes_GetData returns the whole array.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphSupportsPlug( typeof( UnityEngine.LightProbes ) )]
	[GlyphSupportsSocket( typeof( UnityEngine.Rendering.SphericalHarmonicsL2 ) )]
	[GlyphNode( "LightProbes/BakedProbes", 100, 100, 0, 8, 0, 20 , 0, false, false, false, true, null, functionSignature = "BakedProbes_Get" )]
	public class GlyphLightProbesBakedProbes_Get : GlyphNoOp
	{
		public UnityEngine.LightProbes _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.LightProbes), true, "LightProbes", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(UnityEngine.Rendering.SphericalHarmonicsL2), "bakedProbes_GetData", true, "bakedProbes", false, false, isArrayConnector = true)]
		public GlyphDataPlug bakedProbesPlug;
		/// <summary>
		/// Throws GlyphInvalidDataException when the LightProbes target is inactive. Otherwise it
		/// caches the target and returns the array as object.
		/// </summary>
		public object bakedProbes_GetData()
		{
			if(_refTargetSocket.isItemActive == false) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LightProbes>();
			return _refTarget.bakedProbes;
		}

		
		public override string GetTooltip() {
			return "bakedProbes\r\n\r\nCoefficients of baked light probes.\r\n\r\n";
		} // GetTooltip()
	}
}
