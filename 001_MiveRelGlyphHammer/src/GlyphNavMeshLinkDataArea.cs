/*
 * Sets the area field of a NavMeshLinkData copy and exposes the result. It follows the same flow
 * as the other NavMeshLinkData setter nodes: the target is read first, the value second, and then
 * base.Execute runs.
 */
using System;
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshLinkData/Area", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,functionSignature="Area_Set")]
    [GlyphSupportsPlug(new Type[] { typeof(NavMeshLinkData), typeof(Int32) })]
    public class GlyphNavMeshLinkDataArea : GlyphOp
    {
	
	public
		NavMeshLinkData _refTarget;

		[GlyphDataSocket(typeof(NavMeshLinkData), 	 	
			hasCustomLocalHandler:true,
			facetTypeName:"NavMeshLinkData",
			hasPriority = true)]
	public
		GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(NavMeshLinkData), "ResultGetData", true, "NavMeshLinkData")]
	public GlyphDataPlug result;

		// Keeps its last value between runs. With areaSocket inactive, Execute writes this stored
		// number: for example 3 from an earlier run, or 0 on a fresh node.
		public 
			Int32 local_area;
		[GlyphDataSocket(typeof(Int32), 		
			facetTypeName:"area", 
		variableName:"local_area",
		hasCustomLocalHandler:true)]
	public
		GlyphDataSocket areaSocket;
    
		public override 
			GlyphExecutionPlug[] Execute(object addl= null	)
		{
		
				if (!_refTargetSocket.isItemActive)
				{
					// A missing target aborts before base.Execute, so no execution plugs are
					// returned for this run.
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				else
				{
					this._refTarget=_refTargetSocket.GetData<NavMeshLinkData>();
						if (areaSocket.isItemActive)
								{
									local_area=areaSocket.GetData<Int32>();
								}
				
				_refTarget.area = local_area;
				}
				return base.Execute(addl);
				
		}

        public override string GetTooltip()
        {
            return "area\r\n\r\n" +
"Area type of the link.\r\n\r\n";
        }
    }
}
