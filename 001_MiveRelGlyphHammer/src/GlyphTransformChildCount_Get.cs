/*
 * Data-only node whose childCount plug reports how many direct children a Transform has, read
 * fresh from the target socket each time the plug's getter runs.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// childCount
	/// 
	/// The number of children the Transform has.
	/// 
	/// </summary>
	[GlyphNode( "Transform/ChildCount", 100, 100, 0, 8, 0, 20, 0, false,false,false,true,null, functionSignature = "ChildCount_Get" )]
	[GlyphSupportsPlug(typeof(Transform))]
	[GlyphSupportsSocket(typeof(int))]
	public class GlyphTransformChildCount_Get : GlyphNoOp
	{
		//Static Function wrapper requires a reference to the target
		public Transform _refTarget;
		[GlyphDataSocket( typeof(Transform), true, "Transform", null, false, true, false, hasPriority=true )] public GlyphDataSocket _refTargetSocket;
	    [GlyphDataPlug( typeof(int), "childCount_GetData",  true, "childCount",  false, false )] public GlyphDataPlug childCountPlug;
		/// <summary>
		/// Called through the getter name given on the plug. It throws if the target socket is
		/// inactive; otherwise it re-reads the Transform, so the count matches the hierarchy at the
		/// moment of the pull, giving 0 for a transform with no children.
		/// </summary>
		public object childCount_GetData()
		{
		    if( !_refTargetSocket.isItemActive )
		    {
		        throw new GlyphInvalidDataException(_refTargetSocket);
		    }
			_refTarget = _refTargetSocket.GetData<Transform>();
		    return _refTarget.childCount;
		}
		public override string GetTooltip()
		{
			return "childCount\r\n\r\nThe number of children the Transform has.\r\n\r\n";
		}

	}
}
