/*
 * Reads the read-only count of light probes from a LightProbes object and offers it on an int data
 * plug. count_GetData resolves the target on each call.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphSupportsPlug( typeof( UnityEngine.LightProbes ) )]
	[GlyphSupportsSocket( typeof( int ) )]
	[GlyphNode( "LightProbes/Count", 100, 100, 0, 8, 0, 20 , 0, false, false, false, true, null, functionSignature = "Count_Get" )]
	public class GlyphLightProbesCount_Get : GlyphNoOp
	{
		public UnityEngine.LightProbes _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.LightProbes), true, "LightProbes", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(int), "count_GetData", true, "count", false, false)]
		public GlyphDataPlug countPlug;
		/// <summary>
		/// An inactive target socket raises GlyphInvalidDataException. Otherwise the instance is
		/// cached and its probe count is returned boxed as object.
		/// </summary>
		public object count_GetData()
		{
			if(_refTargetSocket.isItemActive == false) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LightProbes>();
			return _refTarget.count;
		}

		
		public override string GetTooltip() {
			return "count\r\n\r\nThe number of light probes (Read Only).\r\n\r\n";
		} // GetTooltip()
	}
}
