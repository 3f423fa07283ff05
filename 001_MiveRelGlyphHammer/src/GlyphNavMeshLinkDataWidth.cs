/*
 * Sets the width of a NavMeshLinkData copy and passes the copy on through the result plug. Execute
 * throws GlyphInvalidDataException for an inactive target socket. Otherwise it copies the link,
 * refreshes local_width from widthSocket when active, writes it, and calls base.Execute.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshLinkData/Width", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,functionSignature="Width_Set")]
    [GlyphSupportsPlug(new Type[] { typeof(NavMeshLinkData), typeof(Single) })]
    public class GlyphNavMeshLinkDataWidth : GlyphOp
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

		public 
			Single local_width;
		[GlyphDataSocket(typeof(Single), 		
			facetTypeName:"width", 
		variableName:"local_width",
		hasCustomLocalHandler:true)]
	public
		GlyphDataSocket widthSocket;
    
		public override 
			GlyphExecutionPlug[] Execute(object addl= null	)
		{
		
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				else
				{
					this._refTarget=_refTargetSocket.GetData<NavMeshLinkData>();
						if (widthSocket.isItemActive)
								{
									local_width=widthSocket.GetData<Single>();
								}
				
				// Written without a check. Per the tooltip, only a positive width gives the
				// rectangle shape, so an inactive socket on a fresh node (width 0) does not.
				_refTarget.width = local_width;
				}
				return base.Execute(addl);
				
		}

        public override string GetTooltip()
        {
            return "width\r\n\r\n" +
"If positive, the link will be rectangle aligned along the line from start to end.\r\n\r\n";
        }
    }
}
