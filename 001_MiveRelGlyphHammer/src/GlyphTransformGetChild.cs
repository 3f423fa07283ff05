using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Transform Transform.GetChild(Int index)
	/// 
	/// Returns a transform child by index.
	/// 
	/// indexIndex of the child transform to return. Must be smaller than Transform.childCount.
	/// Transform child by index.
	/// </summary>
	[GlyphNode( "Transform/GetChild", 100, 100, 0, 8, 0, 20, 0, false,false,false,true,null, functionSignature = "GetChild (index)" )]
	[GlyphSupportsPlug(typeof(Transform),typeof(int))]
	[GlyphSupportsSocket(typeof(Transform))]
	public class GlyphTransformGetChild : GlyphOp
	{
		//this function wrapper requires a reference to Target
		public Transform _refTarget;
		/// <summary>
		/// The target socket has priority and must be active before indexing.
		/// </summary>
		[GlyphDataSocket( typeof(Transform), true, "Transform", null, false, true, false, hasPriority=true )] public GlyphDataSocket _refTargetSocket;
	    /// <summary>
	    /// The default index, used when the index socket is unconnected. It starts at 0, the first
	    /// child.
	    /// </summary>
	    public int local_index;
		[GlyphDataSocket( typeof(int), true, "index", "local_index", false, true, false )] public GlyphDataSocket indexSocket;
	    /// <summary>
	    /// Exposes retValue, the child found by the last Execute.
	    /// </summary>
	    [GlyphDataPlug( typeof(Transform), "ResultGetData",  true, "Transform",  false, false )] public GlyphDataPlug result;
		/// <summary>
		/// Holds the child from the most recent Execute until the next one.
		/// </summary>
		public Transform retValue;
	    public override GlyphExecutionPlug[] Execute( object addl = null )
	    {
		    if( !_refTargetSocket.isItemActive )
		    {
		        // A missing target throws before the index is read.
		        throw new GlyphInvalidDataException(_refTargetSocket);
		    }
		    _refTarget = _refTargetSocket.GetData<Transform>();
            // An unconnected socket uses the stored local_index.
            if( indexSocket.isItemActive )
            {
                local_index = indexSocket.GetData<int>();
            }
			// The index must lie from 0 to childCount minus 1. With 3 children, index 3 is out of
			// range.
			retValue = _refTarget.GetChild(local_index);
		    return base.Execute(addl);
	    }
		public object ResultGetData()
		{
			// Returns the cached child, so pulling before Execute gives the earlier result.
			return retValue;
		}
		public override string GetTooltip()
		{
			return "Transform Transform.GetChild(Int index)\r\n\r\nReturns a transform child by index.\r\n\r\nindexIndex of the child transform to return. Must be smaller than Transform.childCount.\r\nTransform child by index.\r\n";
		}

	}
}
