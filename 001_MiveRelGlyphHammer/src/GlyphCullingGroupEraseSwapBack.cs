/*
 * Node that removes one bounding sphere from a CullingGroup by index through EraseSwapBack, after
 * resolving the group and the index from their sockets.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CullingGroup), typeof(int))]  		
	[GlyphNode("CullingGroup/EraseSwapBack", 100, 100, functionSignature="EraseSwapBack (index)")]  // function
	public class GlyphCullingGroupEraseSwapBack : GlyphOp
	{
		public CullingGroup _refTarget = null;  // The instance of the component we are operating on
		[GlyphDataSocket(typeof(CullingGroup), true, "CullingGroup", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		        
        /// <summary>
        /// Keeps its previous value when indexSocket is inactive, so a node that has never been
        /// wired erases entry 0.
        /// </summary>
        public int local_index;
		[GlyphDataSocket(typeof(int), true, "index", "local_index", false, true, false)]
		public GlyphDataSocket indexSocket;
		
		#region Execute
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (_refTargetSocket.isItemActive == false) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<CullingGroup>();
								
			if(indexSocket.isItemActive)
				local_index = indexSocket.GetData<int>();
					
			// Following the tooltip, the last sphere moves into the erased slot. With spheres A,
			// B, C, D, erasing index 1 leaves A, D, C, so any stored indices for the moved sphere
			// become stale.
			_refTarget.EraseSwapBack(local_index);
			return base.Execute(addl);
		}
		#endregion
		
		public override string GetTooltip() { return "Void CullingGroup.EraseSwapBack(Int index)" + "\r\n" +
		"\r\n" +
		"Erase a given bounding sphere by moving the final sphere on top of it." + "\r\n" +
		"\r\n" +
		"index" +
		"The index of the entry to erase." + "\r\n"; }
	} //class
} //namespace
