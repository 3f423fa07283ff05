/*
 * Provides a NavMeshLinkData's startPosition as a Vector3 data plug. startPosition_GetData reads
 * the link from the target socket each time it is called and returns the position boxed.
 */
using UnityEngine;
using UnityEngine.AI;



namespace MiveRel.GlyphHammer
{
	[GlyphNode("Navigation/NavMeshLinkData/StartPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,functionSignature="StartPosition_Get")]
    [GlyphSupportsPlug(typeof(NavMeshLinkData))]
	[GlyphSupportsSocket(typeof(Vector3))]
    public class GlyphNavMeshLinkDataStartPosition_Get : GlyphNoOp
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
			functionReferenceName:"startPosition_GetData",
			facetTypeName:"startPosition",
			hasCustomLocalHandler:true)]

		public
			GlyphDataPlug startPositionPlug;
	




public object startPosition_GetData()
{

		if (!_refTargetSocket.isItemActive)
		{
			// Throws instead of returning a zero vector, so a missing link is not read as a start
			// at the origin.
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else
		{
			this._refTarget=_refTargetSocket.GetData<NavMeshLinkData>();

			return _refTarget.startPosition;
		}

	
}




        public override string GetTooltip()
        {
            return "startPosition\r\n\r\n" +
"Start position of the link.\r\n\r\n";
        }
    }
}
