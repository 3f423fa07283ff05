/*
 * Graph node that reports, as a bool output, whether the user explicitly dismissed a given Toast.
 * On each pull the getter throws GlyphInvalidDataException if the Toast socket is inactive.
 * Otherwise it fetches the Toast into _refTarget and returns its dismissedByUser flag.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new Type[] { typeof(bool)})]
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.WSA.Toast)})]
    [GlyphNode("Toast/DismissedByUser", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DismissedByUser_Get")]
    public class GlyphToastDismissedByUser_Get  : GlyphNoOp
    {
        
        // Overwritten on each pull. It is never read as a fallback.
        public UnityEngine.WSA.Toast _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WSA.Toast),  hasPriority: true,  label: "Toast", dataFieldName: null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(bool), getDataName: "dismissedByUser_GetData", hasPriority: true, label: "dismissedByUser")]
		public GlyphDataPlug dismissedByUserPlug;
		public object dismissedByUser_GetData()
		{
			// The target must be connected, because there is no stored Toast to fall back on.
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
