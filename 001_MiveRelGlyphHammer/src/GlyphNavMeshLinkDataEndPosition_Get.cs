/*
 * Provides a NavMeshLinkData's endPosition as a Vector3 data plug. endPosition_GetData fetches the
 * link from the target socket on every read and returns the position boxed as object.
 */
using UnityEngine;
using UnityEngine.AI;



namespace MiveRel.GlyphHammer
{
	[GlyphNode("Navigation/NavMeshLinkData/EndPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,functionSignature="EndPosition_Get")]
    [GlyphSupportsPlug(typeof(NavMeshLinkData))]
	[GlyphSupportsSocket(typeof(Vector3))]
    public class GlyphNavMeshLinkDataEndPosition_Get : GlyphNoOp
    {
	[GlyphDataSocket(typeof(NavMeshLinkData), 	 	
			hasCustomLocalHandler:true,
			facetTypeName:"NavMeshLinkData",
			hasPriority = true)]

	public
		GlyphDataSocket _refTargetSocket;

		public
		NavMeshLinkData _refTarget;



		[GlyphDataPlug(typeof(Vector3), 
			functionReferenceName:"endPosition_GetData",
			facetTypeName:"endPosition",
			hasCustomLocalHandler:true)]

		public
			GlyphDataPlug endPositionPlug;
	




public object endPosition_GetData()
{

		if (!_refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else
		{
			// Re-read on every call, so each read reflects the link currently on the socket rather
			// than an earlier one.
			this._refTarget=_refTargetSocket.GetData<NavMeshLinkData>();

			return _refTarget.endPosition;
		}

	
}




        public override string GetTooltip()
        {
            return "endPosition\r\n\r\n" +
"End position of the link.\r\n\r\n";
        }
    }
}
