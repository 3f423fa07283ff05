/*
 * Execution node that reads the target Transform's position among its siblings and exposes it on
 * an int plug. Execute computes and stores the index, and ResultGetData hands back that stored
 * value.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Int Transform.GetSiblingIndex()
	/// 
	/// Gets the sibling index.
	/// 
	/// </summary>
	[GlyphNode( "Transform/GetSiblingIndex", 100, 100, 0, 8, 0, 20, 0, false,false,false,true,null, functionSignature = "GetSiblingIndex ()" )]
	[GlyphSupportsPlug(typeof(Transform))]
	[GlyphSupportsSocket(typeof(int))]
	public class GlyphTransformGetSiblingIndex : GlyphOp
	{
		//this function wrapper requires a reference to Target
		public Transform _refTarget;
		[GlyphDataSocket( typeof(Transform), true, "Transform", null, false, true, false, hasPriority=true )] public GlyphDataSocket _refTargetSocket;
	    [GlyphDataPlug( typeof(int), "ResultGetData",  true, "Int32",  false, false )] public GlyphDataPlug result;
		public int retValue;
	    public override GlyphExecutionPlug[] Execute( object addl = null )
	    {
		    if( !_refTargetSocket.isItemActive )
		    {
		        throw new GlyphInvalidDataException(_refTargetSocket);
		    }
		    _refTarget = _refTargetSocket.GetData<Transform>();
			// The index is zero-based: the first child under a parent gives 0 and the third gives
			// 2.
			retValue = _refTarget.GetSiblingIndex();
		    return base.Execute(addl);
	    }
		/// <summary>
		/// Returns the value from the last Execute. A pull before any execution, or after the
		/// siblings are reordered, gives that earlier number rather than the current position.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip()
		{
			return "Int Transform.GetSiblingIndex()\r\n\r\nGets the sibling index.\r\n\r\n";
		}

	}
}
