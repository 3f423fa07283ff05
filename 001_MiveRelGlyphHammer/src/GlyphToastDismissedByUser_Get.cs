using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Getter for whether the user explicitly dismissed the toast. It needs a Toast input.
    /// </summary>
    [GlyphSupportsSocket(new Type[] { typeof(bool)})]
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.WSA.Toast)})]
    [GlyphNode("Toast/DismissedByUser", nodeX:100, nodeY:100, xMargin:0, yMargin:8, xSize:0, ySize:20, extraInt:0, repeatedSizing:false, useLocking:false, useOffsetGeometry:false, useCache:true, tooltip:null, functionSignature = "DismissedByUser_Get")]
    public class GlyphToastDismissedByUser_Get  : GlyphNoOp
    {
        
        public UnityEngine.WSA.Toast _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WSA.Toast),  hasPriority: true,  itemName: "Toast", variableName: null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(bool), deferToMethod: "dismissedByUser_GetData", hasPriority: true, itemName: "dismissedByUser")]
		public GlyphDataPlug dismissedByUserPlug;
		// The value is read on each pull, so it can change as the user acts on the toast.
		public object dismissedByUser_GetData()
		{
			// Throws when the Toast socket has no active item, rather than reading a stale
			// _refTarget.
			if(!_refTargetSocket.isItemActive){
			    throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.WSA.Toast>();
			return _refTarget.dismissedByUser;
		}
        public override string GetTooltip()
        {
return 
@"dismissedByUser

true if toast notification was explicitly dismissed by user.

";
        }
    }
}
