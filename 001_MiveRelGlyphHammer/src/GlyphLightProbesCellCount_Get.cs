/*
 * Reads the read-only cellCount of a LightProbes object and exposes it as an int data plug. The
 * value is read from the target socket each time cellCount_GetData is called.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphSupportsPlug( typeof( UnityEngine.LightProbes ) )]
	[GlyphSupportsSocket( typeof( int ) )]
	[GlyphNode( "LightProbes/CellCount", 100, 100, 0, 8, 0, 20 , 0, false, false, false, true, null, functionSignature = "CellCount_Get" )]
	public class GlyphLightProbesCellCount_Get : GlyphNoOp
	{
		public UnityEngine.LightProbes _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.LightProbes), true, "LightProbes", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(int), "cellCount_GetData", true, "cellCount", false, false)]
		public GlyphDataPlug cellCountPlug;
		/// <summary>
		/// Throws GlyphInvalidDataException when the target socket is inactive. Otherwise it stores
		/// the LightProbes instance in _refTarget and returns cellCount boxed as object.
		/// </summary>
		public object cellCount_GetData()
		{
			if(_refTargetSocket.isItemActive == false) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.LightProbes>();
			return _refTarget.cellCount;
		}

		
		public override string GetTooltip() {
			return "cellCount\r\n\r\nThe number of cells space is divided into (Read Only).\r\n\r\n";
		} // GetTooltip()
	}
}
