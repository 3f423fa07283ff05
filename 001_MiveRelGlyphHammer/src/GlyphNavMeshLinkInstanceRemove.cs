/*
 * Removes a NavMeshLinkInstance as a step in an execution flow. Execute takes the instance from
 * the node's single data socket and throws GlyphInvalidDataException if that socket is inactive.
 * It then calls Remove and returns base.Execute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshLinkInstance/Remove", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,functionSignature="Remove ()")]
    [GlyphSupportsPlug(typeof(NavMeshLinkInstance))]
    public class GlyphNavMeshLinkInstanceRemove : GlyphOp
    {
	
	public
		NavMeshLinkInstance _refTarget;

		[GlyphDataSocket(typeof(NavMeshLinkInstance), 	 	
			hasCustomLocalHandler:true,
			facetTypeName:"NavMeshLinkInstance",
			hasPriority = true)]
	public
		GlyphDataSocket _refTargetSocket;

	
		public override 
			GlyphExecutionPlug[] Execute(object addl= null	)
		{
		
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				else
				{
					this._refTarget=_refTargetSocket.GetData<NavMeshLinkInstance>();
					// Remove comes before base.Execute, so if Remove throws, base.Execute is not
					// reached.
					_refTarget.Remove();
				}
				return base.Execute(addl);
				
		}

        public override string GetTooltip()
        {
            return "Void NavMeshLinkInstance.Remove()\r\n\r\n" +
"Removes this instance from the game.\r\n\r\n";
        }
    }
}
